/*
 * Peg colors with None as zero, the feedback kinds, and exact/partial counts.
 */
namespace Mastermind
{
	internal enum PegColor
	{
		None,
		Red,
		Blue,
		Orange,
		Green,
		Black,
		Yellow
	}

	internal enum FeedbackKind
	{
		False,
		CodeIsCorrect,
		CodeAndPositionAreCorrect
	}

	internal struct Tally
	{
		internal int Exact;
		internal int Partial;
	}
}
