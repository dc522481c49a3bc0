using System.Windows;
using System.Windows.Controls;

namespace Scoreboard.Silverlight.Client
{
    /// <summary>
    /// Tells the viewer that the server watchdog expired; closing it raises Closed.
    /// </summary>
    public partial class ErrorNotificationWindow : ChildWindow
    {
        public ErrorNotificationWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
