using System;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
    /// <summary>
    /// Base of every scoreboard tile: one service client, one polling timer whose ticks raise
    /// TimerEvent, and logging of the tile's errors to App.ClientLogger.
    /// </summary>
    public class SBUserControl : UserControl, IScoreboardUserControl
    {
        /// <summary>
        /// Polling interval of the tiles, in milliseconds, unless ?refresh= overrides it.
        /// </summary>
        private const int DEFAULT_TIMER = 30000;

        private readonly DispatcherTimer _controlTimer = new DispatcherTimer();
        private ScoreboardServiceLiveClient _client;

        /// <summary>
        /// Raised on each tick of the timer that SetUpTimerAndStart starts.
        /// </summary>
        public event DoTimerWorkEvent TimerEvent;

        /// <summary>
        /// Raised by LogException after the error is logged.
        /// </summary>
        public event OnError ControlError;

        public SBUserControl()
        {
            this.Initialize();
        }

        public int DefaultTimer
        {
            get { return DEFAULT_TIMER; }
        }

        /// <summary>
        /// The tile's client, made on first use; the tiles add and remove their completed handlers
        /// on it around each call.
        /// </summary>
        public ScoreboardServiceLiveClient Client
        {
            get
            {
                if (_client == null)
                {
                    _client = WebProxyHelper.GetScoreboardServiceClient();
                }
                return _client;
            }
        }

        public void Initialize()
        {
            // Attached once, so starting the timer again does not make each tick fetch twice.
            _controlTimer.Tick += this.OnDataTimerTick;
        }

        public void OnDataTimerTick(object obj, EventArgs e)
        {
            if (TimerEvent != null)
                TimerEvent(obj, e);
        }

        public virtual void ControlStart()
        {
        }

        /// <summary>
        /// Stops the timer, so the tile makes no more calls.
        /// </summary>
        public void Detach()
        {
            this.StopTimer();
        }

        public void SetUpTimerAndStart(int milliseconds)
        {
            //Check if any Query String for Refresh exists and override the milli seconds.
            if (HtmlPage.Document.QueryString.ContainsKey("refresh"))
            {
                var secs = milliseconds / 1000;
                if (!int.TryParse(HtmlPage.Document.QueryString["refresh"], out secs))
                {
                    secs = milliseconds / 1000;
                }

                // Convert to milliseconds
                milliseconds = secs * 1000;
            }

            this.StopTimer();
            _controlTimer.Interval = TimeSpan.FromMilliseconds(milliseconds);
            _controlTimer.Start();
        }

        private void StopTimer()
        {
            if (_controlTimer.IsEnabled)
            {
                _controlTimer.Stop();
            }
        }

        public DateTime DateTimeCall(DateTime requestedDate)
        {
            return Utils.DateTimeCall(requestedDate);
        }

        /// <summary>
        /// A brush of an HTML colour as the server sends them: #rrggbb, or #aarrggbb with alpha.
        /// </summary>
        protected static Brush GetBrushFromHex(string hexColor)
        {
            string hex = hexColor.TrimStart('#');
            if (hex.Length == 6)
            {
                hex = "FF" + hex;
            }
            byte a = Convert.ToByte(hex.Substring(0, 2), 16);
            byte r = Convert.ToByte(hex.Substring(2, 2), 16);
            byte g = Convert.ToByte(hex.Substring(4, 2), 16);
            byte b = Convert.ToByte(hex.Substring(6, 2), 16);
            return new SolidColorBrush(Color.FromArgb(a, r, g, b));
        }

        public void LogException(Exception ex)
        {
            this.LogException(String.Format("Caught an error in {0}", this.GetType().FullName), ex);
        }

        public void LogException(string message, Exception ex)
        {
            App.ClientLogger.Error(message, ex);
            if (ControlError != null)
                ControlError(ex, message);
        }
    }
}
