/*
 * Editing view for the file-logger options held by the shared AppSettings.Current instance. When
 * the control loads, and whenever Load is pressed, it reloads the stored settings and binds the
 * layout root to their LoggerSettings object, so the XAML bindings edit that object directly. Save
 * persists whatever the bound object holds at that moment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Scoreboard.Silverlight.Utility.Settings;

namespace Scoreboard.Silverlight.Utility.Controls
{
    public partial class FileLoggerSettings : UserControl
    {
        public FileLoggerSettings()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Scoreboard.Silverlight.Utility.Settings.AppSettings.Current.Load();
            LayoutRoot.DataContext = Scoreboard.Silverlight.Utility.Settings.AppSettings.Current.LoggerSettings;
        }

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            // Rebinding after the reload makes the form show whatever LoggerSettings refers to
            // once Load has finished.
            Scoreboard.Silverlight.Utility.Settings.AppSettings.Current.Load();
            LayoutRoot.DataContext = Scoreboard.Silverlight.Utility.Settings.AppSettings.Current.LoggerSettings;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            Scoreboard.Silverlight.Utility.Settings.AppSettings.Current.Save();
        }
    }
}
