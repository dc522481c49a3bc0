/*
 * Shows the current date and time on a button that a timer refreshes on every tick, and opens a
 * debug window when the button is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBLocalTime : SBUserControl
    {
        public SBLocalTime()
        {
            InitializeComponent();

            this.TimerEvent += new DoTimerWorkEvent(this.LocalTime_TimerEvent);
            // The timer starts in the constructor rather than in ControlStart, so the clock runs
            // as soon as the control exists.
            this.SetUpTimerAndStart(1000);
        }

        public override void ControlStart()
        {
           
        }

        void LocalTime_TimerEvent(object obj, EventArgs e)
        {
            this.btnCDT.Content = this.DateTimeCall(DateTime.Now).ToString("MM/dd/yyyy hh:mm tt");
        }

        private void btnCDT_Click(object sender, RoutedEventArgs e)
        {
            SBDebugWindow dbg = new SBDebugWindow();
            dbg.Show();
        }
    }
}
