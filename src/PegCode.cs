/*
 * Holds a four-peg code and scores a guess against it. Evaluate removes exact matches first, then
 * counts color matches among the rest, and wraps the results in a Feedback. CreateRandom fills
 * each peg with a color other than None.
 */
namespace Mastermind
{
	using System.Collections.Generic;
	using System.Linq;

	internal sealed class PegCode
	{
		private PegColor[] pegs = new PegColor[4];

		public PegCode()
		{
		}

		internal Feedback Evaluate(PegCode guess)
		{
			List<PegColor> remainingCode = new List<PegColor>(this.pegs);
			List<PegColor> remainingGuess = new List<PegColor>(guess.pegs);
			List<FeedbackKind> results = new List<FeedbackKind>();

			// Walking down from index 3 keeps lower indices valid after RemoveAt.
			for (int index = 3; index >= 0; index--)
			{
				if (remainingCode[index] == remainingGuess[index])
				{
					remainingCode.RemoveAt(index);
					remainingGuess.RemoveAt(index);
					results.Add(FeedbackKind.CodeAndPositionAreCorrect);
				}
			}

			foreach (var color in remainingGuess)
			{
				int found = remainingCode.IndexOf(color);
				if (found >= 0)
				{
					results.Add(FeedbackKind.CodeIsCorrect);
					// Each code peg can be credited once: code Red Blue Blue Blue against guess
					// Green Red Red Green gives one partial.
					remainingCode.RemoveAt(found);
				}
			}

			return new Feedback(results.ToArray());
		}

		internal PegColor this[int index]
		{
			get
			{
				return this.pegs[index];
			}

			set
			{
				this.pegs[index] = value;
			}
		}

		internal int Length()
		{
			return this.pegs.Length;
		}

		internal static PegCode CreateRandom()
		{
			System.Random random = new System.Random();
			PegCode code = new PegCode();

			for (int index = 0; index < code.Length(); index++)
			{
				// Next(1, 7) yields 1 to 6, which is Red through Yellow.
				code[index] = (PegColor)random.Next(1, 7);
			}

			return code;
		}
	}
}
