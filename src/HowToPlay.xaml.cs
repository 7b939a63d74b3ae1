/*
 * A user control holding a help popup, which its button's click handler closes by setting IsOpen
 * to false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace MasterMind
{
    public partial class HowToPlay : UserControl
    {
        public HowToPlay()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            HelpPopup.IsOpen = false;
        }
    }
}
