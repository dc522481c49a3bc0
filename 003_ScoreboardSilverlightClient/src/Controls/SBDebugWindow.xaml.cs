/*
 * A child window that reloads the service's audit grid into a grid view on a timer and shows the
 * client log through App.ClientLogger. A DispatcherTimer tick raises TimerEvent, whose handler
 * calls GetData. GetData starts an asynchronous request whose completion binds the grid. Its
 * buttons hide the window, close it through a page script function, or go to a maintenance page.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Scoreboard.Silverlight.Client.ScoreboardService;
using System.Windows.Media.Animation;


namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBDebugWindow : ChildWindow
    {
        #region Private Fields

        /// <summary>
        /// Timer ticks are forwarded through this private event. Its only subscriber is
        /// SBDebugWindow_TimerEvent, added in the constructor.
        /// </summary>
        private delegate void DoTimerWorkEvent(object obj, EventArgs e);
        private event DoTimerWorkEvent TimerEvent;

        private int TimmerDuration { get; set; }
       
        /// <summary>
        /// One service client is reused for every refresh. Its completion handler is attached once
        /// in the constructor, before the timer starts, so the first tick's reply is always
        /// handled.
        /// </summary>
        private ScoreboardServiceLiveClient _client { get; set; }

        private readonly DispatcherTimer _controlTimer = new DispatcherTimer();

        #endregion // Private Fields        

        public SBDebugWindow()
        {
            this.InitializeComponent();
            _client = WebProxyHelper.GetScoreboardServiceClient();
            _client.Site_GetAuditGridCompleted += _client_Site_GetAuditGridCompleted;
            this.TimerEvent += new DoTimerWorkEvent(SBDebugWindow_TimerEvent);
            
            // The default is 10000 ms, or 10 seconds. The first request is sent on the first tick,
            // one interval after construction, not immediately.
            SetUpTimerAndStart(10000);

            LogViewerPage.LoggerEngine = App.ClientLogger;
            LogViewerPage.LogFileName = "ScoreboardClient";
        }

        private void btnHide_Click(object sender, RoutedEventArgs e)
        {
            // The timer is stopped before the window closes, so the audit request stops repeating
            // while it is hidden.
            this.StopTimer();
            this.DialogResult = false;
        }

        private void btnCloseScoreboard_Click(object sender, RoutedEventArgs e)
        {
            this.StopTimer();
            // Calls the hosting page's CloseWindow script function.
            HtmlPage.Window.CreateInstance("CloseWindow");
        }

        private void btnMaintenancePage_Click(object sender, RoutedEventArgs e)
        {
            // The relative URI resolves against the current page's address.
            HtmlPage.Window.Navigate(new Uri("./CyvoFenLiveScoreboard-Maintenance.aspx", UriKind.Relative));
        }
        
        public void GetData(DateTime dtCalendarDate)
        {
            _client.Site_GetAuditGridAsync();
        }

        private void _client_Site_GetAuditGridCompleted(object sender, Site_GetAuditGridCompletedEventArgs e)
        {
            try
            {
                // On success the result becomes the grid's ItemsSource. Otherwise the error is
                // logged under this window's full type name.
                if (e != null && e.Error == null)
                {
                    this.gvAuditGrid.ItemsSource = e.Result;
                }
                else
                {
                    App.ClientLogger.Error(String.Format("Caught an error in {0}", this.GetType().FullName), e.Error);
                }
            }
            catch (Exception ex)
            {
                App.ClientLogger.Error(String.Format("Caught an error in {0}", this.GetType().FullName), ex);
            }
        }

        private void SetUpTimerAndStart(int milliseconds)
        {
            //Check if any Query String for Refresh exists and override the milli seconds.
            if (HtmlPage.Document.QueryString.ContainsKey("refresh"))
            {
                // The refresh query value is in seconds, so refresh=30 gives 30000 ms. TryParse
                // sets secs to 0 on failure, so the default is restored on the next line.
                var secs = milliseconds / 1000;
                // If refresh is not a whole number, the default interval is kept.
                if (!int.TryParse(HtmlPage.Document.QueryString["refresh"], out secs))
                {
                    secs = milliseconds / 1000;
                }

                // Convert to milliseconds
                milliseconds = secs * 1000;
            }

            // Any running timer is stopped before its interval changes and it starts again.
            this.StopTimer();
            _controlTimer.Interval = TimeSpan.FromMilliseconds(milliseconds);
            _controlTimer.Tick += OnTimerTick;
            _controlTimer.Start();
        }

        private void StopTimer()
        {
            if (_controlTimer.IsEnabled)
            {
                _controlTimer.Stop();
            }
        }

        private void OnTimerTick(object obj, EventArgs e)
        {
            if (TimerEvent != null)
                TimerEvent(obj, e);
        }

        //Event Handlers

        private void SBDebugWindow_TimerEvent(object obj, EventArgs e)
        {
            GetData(Utils.DateTimeCall(DateTime.Now));
        }
    }
}
