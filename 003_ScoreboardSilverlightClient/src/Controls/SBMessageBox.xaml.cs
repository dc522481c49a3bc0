using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Scoreboard.Silverlight.Client.Controls
{
    /// <summary>
    /// A caption and a message shown in the Popup that holds this box.
    /// </summary>
    public partial class SBMessageBox : UserControl
    {
        public SBMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the Popup that holds this box; set CaptionTxt and MessageTxt first.
        /// </summary>
        public void Show()
        {
            var popup = this.Parent as Popup;
            if (popup != null)
            {
                popup.IsOpen = true;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            var popup = this.Parent as Popup;
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }
    }
}
