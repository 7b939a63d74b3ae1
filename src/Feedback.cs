/*
 * Holds four feedback slots for one scored guess and reports whether the guess solved the code.
 * Slots the constructor leaves unfilled keep the default False, so IsSolved is true only when all
 * four are exact matches.
 */
namespace Mastermind
{
	internal sealed class Feedback
	{
		private FeedbackKind[] results = new FeedbackKind[4];

		internal Feedback()
		{
		}

		/// <summary>
		/// Copies the kinds in order; more than four throws IndexOutOfRangeException.
		/// </summary>
		internal Feedback(FeedbackKind[] kinds)
		{
			for (int index = 0; index < kinds.Length; index++)
			{
				this.results[index] = kinds[index];
			}
		}

		internal FeedbackKind this[int index]
		{
			get
			{
				return this.results[index];
			}
		}

		internal bool IsSolved()
		{
			for (int index = 0; index < this.results.Length; index++)
			{
				if (this.results[index] != FeedbackKind.CodeAndPositionAreCorrect)
				{
					return false;
				}
			}

			return true;
		}
	}
}
