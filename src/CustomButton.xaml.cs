/*
 * A user control that shows a text label and plays storyboards named in its resources as the mouse
 * enters, leaves or presses it. Entering also sets a white outline, and leaving sets a gray one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace MasterMind
{
    public partial class CustomButton : UserControl
    {
        public CustomButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the label element directly, so the control keeps no separate copy of
        /// the text.
        /// </summary>
        public string Text
        {
            get
            {
                return LabelText.Text;
            }
            set
            {
                LabelText.Text = value;
            }
        }

        private void LayoutRoot_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Storyboard)Resources["HoverInStoryboard"]).Begin(this);

            // A new brush is made on each hover rather than animated, so the colour changes at
            // once.
            OutlineRectangle.Stroke = new SolidColorBrush(Colors.White);
        }

        private void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Storyboard)Resources["HoverOutStoryboard"]).Begin(this);

            OutlineRectangle.Stroke = new SolidColorBrush(Colors.Gray);
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ((Storyboard)Resources["PressStoryboard"]).Begin(this);
        }
    }
}
