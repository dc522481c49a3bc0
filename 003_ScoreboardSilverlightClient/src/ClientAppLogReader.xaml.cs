/*
 * Lets a user inspect and tune isolated-storage logging. One button loads the tail of a named
 * application's log into a grid, and the other raises the site storage quota. Both handlers catch
 * any exception and show its message in a message box, so a bad app name or a bad size only
 * produces a popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.IO.IsolatedStorage;
using Scoreboard.Silverlight.Utility.Logging;

namespace Scoreboard.Silverlight.Client
{
    public partial class ClientAppLogReader : UserControl
    {
        private const long SIZE_1MB = (1024 * 1024);

        public ClientAppLogReader()
        {
            InitializeComponent();
        }

        private void ShowButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var storeType = StorageManager.UserStore.Application;
                var appName = this.AppNameBox.Text.Trim();
                using (var log = new FileLogger(appName))
                {
                    var size = StorageManager.GetCurrentSize(storeType, appName);
                    // Caps the read at 1 MB. A 3 MB log gives 1,048,576, while a 200,000-byte log
                    // gives 200,000 and is read whole.
                    var byteLimit = (size > SIZE_1MB) ? SIZE_1MB : size;

                    // Negating the limit and seeking from End starts the read byteLimit bytes
                    // before the end of the log, so only the newest entries are loaded.
                    var entries = log.ReadEntries(byteLimit * -1, System.IO.SeekOrigin.End);
                    LogEntryGrid.ItemsSource = entries;
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }

        private void SetSizeButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Int32.Parse throws on empty, non-numeric or out-of-range text, and the catch
                // below reports that as a message.
                var size = Int32.Parse(SizeBox.Text.Trim());
                var currentSize = StorageManager.GetSizeQuota(StorageManager.UserStore.Site);
                // The quota is only ever raised, to twice the entered value. For example, entering
                // 5000 with a quota of 8000 sets it to 10000, but a quota of 12000 is left alone.
                if (currentSize < (size * 2))
                {
                    StorageManager.SetSizeQuota(StorageManager.UserStore.Site, size * 2);
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }
    }
}
