/*
 * Shows the tail of a log file as lines in a grid and lets the user clear the file. Each refresh
 * opens its own short-lived read-only FileLogger on LogFileName, reads at most the last megabyte,
 * and disposes the logger. Erasing goes through the separately supplied LoggerEngine and then
 * refreshes. Any exception from either path is shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Scoreboard.Silverlight.Utility.Logging;

namespace Scoreboard.Silverlight.Utility.Controls
{
    public partial class FileLoggerViewer : UserControl
    {
        private const long SIZE_1MB = 1048576;

        public string LogFileName { get; set; }

        public ILogger LoggerEngine { get; set; }

        public FileLoggerViewer()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshDataContent();
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            RefreshDataContent();
        }

        private void EraseButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LoggerEngine.Erase();
                RefreshDataContent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void RefreshDataContent()
        {
            try
            {
                using (FileLogger logger = new FileLogger(LogFileName))
                {
                    long totalSize = StorageManager.GetCurrentSize(StorageManager.UserStore.Application, LogFileName);
                    // Caps the window at 1 MB. For a 3 MB file this gives 1048576, so reading
                    // starts 1048576 bytes before the end. For a 200 KB file it gives the full
                    // size, so reading starts at the beginning.
                    long filter = (totalSize > SIZE_1MB ? SIZE_1MB : totalSize);
                    IList<string> entries = logger.ReadEntries((filter * -1),System.IO.SeekOrigin.End);
                    LogEntryGrid.ItemsSource = entries;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
