/*
 * Runs one Mastermind board: a random secret, four guess pegs the player sets by clicking, and a
 * history row for each check. The secret and the current guess are shared state, and NewGame
 * replaces both. guessPegs[i] displays guess[i], and StepPeg changes the two together.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Mastermind;

namespace MasterMind
{
    public partial class MainWindow : Window
    {
        // One packed ARGB colour per PegColor, in the enum's order; None is never drawn.
        private static readonly uint[] PegColors = { 0x00000000, 0xFFFF0000, 0xFF0000FF, 0xFFFFA500, 0xFF008000, 0xFF000000, 0xFFFFFF00 };

        private readonly Ellipse[] guessPegs = new Ellipse[4];
        private PegCode secret;
        private PegCode guess;

        public MainWindow()
        {
            InitializeComponent();

            for (int index = 0; index < guessPegs.Length; index++)
            {
                // Copies the loop counter so each click handler captures its own index; capturing
                // index itself would give every handler the final value, 4.
                int pegIndex = index;
                guessPegs[index] = CreatePeg(null, 30);

                // A transparent holder takes the clicks that an unfilled peg lets through.
                Border holder = new Border { Background = Brushes.Transparent, Child = guessPegs[index] };
                holder.MouseLeftButtonDown += (sender, e) => StepPeg(pegIndex);
                // Inserting at index puts the four holders first, in order, ahead of any children
                // the markup already placed in the panel.
                GuessPanel.Children.Insert(index, holder);
            }

            // Runs after the pegs exist, since NewGame clears their fills.
            NewGame();
        }

        private static Brush BrushFor(PegColor color)
        {
            // The enum value indexes PegColors directly, so the array must keep the enum's order;
            // a null brush leaves the peg unfilled.
            return color == PegColor.None ? null : new SolidColorBrush(PegColors[(int)color].ToColor());
        }

        private static Ellipse CreatePeg(Brush fill, double size)
        {
            return new Ellipse { Fill = fill, Width = size, Height = size, Margin = new Thickness(3), Stroke = Brushes.Gray, VerticalAlignment = VerticalAlignment.Center };
        }

        private void NewGame()
        {
            secret = PegCode.CreateRandom();
            guess = new PegCode();
            RowsPanel.Children.Clear();
            StatusText.Text = string.Empty;

            foreach (Ellipse peg in guessPegs)
            {
                peg.Fill = null;
            }
        }

        private void StepPeg(int index)
        {
            // Each click moves the peg to the next colour in enum order, and Yellow wraps back to
            // Red, so a peg that has been set never returns to None.
            guess[index] = guess[index] == PegColor.Yellow ? PegColor.Red : guess[index] + 1;
            guessPegs[index].Fill = BrushFor(guess[index]);
        }

        private void NewGameButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            NewGame();
        }

        private void HowToPlayButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HowToPlayControl.HelpPopup.IsOpen = true;
        }

        private void CheckButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Feedback feedback = secret.Evaluate(guess);
            Tally tally = new Tally();
            StackPanel row = new StackPanel { Orientation = Orientation.Horizontal };

            // Key pegs are kept only as counts, so the row shows how many hits there were but not
            // which positions they belong to.
            for (int index = 0; index < guess.Length(); index++)
            {
                if (feedback[index] == FeedbackKind.CodeAndPositionAreCorrect)
                {
                    tally.Exact++;
                }
                else if (feedback[index] == FeedbackKind.CodeIsCorrect)
                {
                    tally.Partial++;
                }

                row.Children.Add(CreatePeg(BrushFor(guess[index]), 20));
            }

            for (int count = 0; count < tally.Exact; count++)
            {
                row.Children.Add(CreatePeg(Brushes.Black, 10));
            }

            for (int count = 0; count < tally.Partial; count++)
            {
                row.Children.Add(CreatePeg(Brushes.White, 10));
            }

            RowsPanel.Children.Add(row);

            // The guess stays as it was, so the player edits it for the next check.
            if (feedback.IsSolved())
            {
                StatusText.Text = "Solved";
            }
        }
    }
}
