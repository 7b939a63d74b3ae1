/*
 * Unit tests for PegCode scoring. They build codes peg by peg and score a guess against a secret
 * by counting exact and colour-only feedback. They cover random draws, repeated colours, unset
 * pegs and the solved state.
 */
namespace Mastermind.Tests
{
	using System.Collections.Generic;
	using Xunit;
	using static Mastermind.PegColor;

	public class PegCodeTests
	{
		private static PegCode Code(params PegColor[] colors)
		{
			PegCode code = new PegCode();
			// Positions past the given colours keep whatever value a new PegCode starts with.
			for (int index = 0; index < colors.Length; index++)
			{
				code[index] = colors[index];
			}
			return code;
		}

		private static (int Exact, int Partial) Score(PegCode secret, PegCode guess)
		{
			Feedback feedback = secret.Evaluate(guess);
			int exact = 0, partial = 0;
			// Counts over four positions, the code length that the random-draw test asserts.
			for (int index = 0; index < 4; index++)
			{
				exact += feedback[index] == FeedbackKind.CodeAndPositionAreCorrect ? 1 : 0;
				partial += feedback[index] == FeedbackKind.CodeIsCorrect ? 1 : 0;
			}
			return (exact, partial);
		}

		[Fact]
		public void ScoringAGuessAgainstTheSecret()
		{
			PegCode secret = Code(Red, Blue, Orange, Green);

			// Red matches in place; Orange and Blue are present but swapped; Yellow is absent.
			// That gives one exact and two colour-only.
			Assert.Equal((1, 2), Score(secret, Code(Red, Orange, Blue, Yellow)));
			Assert.True(secret.Evaluate(Code(Red, Blue, Orange, Green)).IsSolved());
		}

		[Fact]
		public void DrawingANewSecretGivesFourPegsOfTheSixColours()
		{
			HashSet<PegColor> seen = new HashSet<PegColor>();
			// Two hundred draws make it very likely that each of the six colours shows up.
			for (int draw = 0; draw < 200; draw++)
			{
				PegCode secret = PegCode.CreateRandom();
				Assert.Equal(4, secret.Length());
				for (int index = 0; index < 4; index++)
				{
					Assert.InRange(secret[index], Red, Yellow);
					seen.Add(secret[index]);
				}
			}
			Assert.Equal(6, seen.Count);
		}

		[Fact]
		public void RepeatedColoursAreCountedOnceAndExactHitsFirst()
		{
			// The exact Blue is taken before either Blue counts as colour-only.
			Assert.Equal((1, 2), Score(Code(Red, Blue, Blue, Green), Code(Blue, Blue, Red, Red)));
			// An exact peg is not counted again as colour-only.
			Assert.Equal((2, 0), Score(Code(Red, Blue, Orange, Green), Code(Red, Red, Orange, Orange)));
			// Each peg of the secret and of the guess counts once.
			Assert.Equal((0, 2), Score(Code(Red, Red, Red, Blue), Code(Blue, Blue, Blue, Red)));
		}

		[Fact]
		public void AnUnsetPegNeverScores()
		{
			PegCode secret = PegCode.CreateRandom();

			Assert.Equal((0, 0), Score(secret, new PegCode()));
			// Only the matching Red scores; the None pegs match nothing in the secret.
			Assert.Equal((1, 0), Score(Code(Red, Blue, Orange, Green), Code(Red, None, None, None)));
		}

		[Fact]
		public void OnlyFourExactHitsSolveTheCode()
		{
			PegCode secret = Code(Red, Blue, Orange, Green);

			Assert.False(secret.Evaluate(Code(Red, Blue, Orange, Yellow)).IsSolved());
			// Every colour is right but none is in place, which gives four colour-only hits and no
			// solve.
			Assert.False(secret.Evaluate(Code(Green, Orange, Blue, Red)).IsSolved());
		}
	}
}
