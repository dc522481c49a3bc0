/*
 * Decides at startup whether the client runs standalone or inside a site and builds the logger,
 * service endpoint and root page for that mode. With a NonStandard query-string key, the endpoint,
 * logging and starting page come from the query string. Without it, they come from saved settings
 * and fixed defaults. Startup then hands the start time and the main page's Reload to the reload
 * timer. The unhandled-exception handler keeps the application running, logs the error and reports
 * it to the hosting page.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Threading;
using Scoreboard.Silverlight.Client.Controls;
using Scoreboard.Silverlight.Utility.Logging;
using Scoreboard.Silverlight.Utility.Settings;
using Telerik.Windows.Controls;
using DanielVaughan.Logging;
using Scoreboard.Silverlight.Utility;
using Scoreboard.Silverlight.Themes;

namespace Scoreboard.Silverlight.Client
{
    public partial class App : Application
    {
        /// <summary>
        /// Caption of the message box shown over the main page when an exception goes unhandled and
        /// no debugger is attached.
        /// </summary>
        private const string ErrorCaption = "Scoreboard Error";

        /// <summary>
        /// Name of the application used for logging
        /// </summary>
        public const string APPNAME = "ScoreboardClient";
        public const string SCOREBOARD_SVC = "ScoreboardServiceLive.svc";
        private const string DEFAULT_ENDPOINT = "BasicHttpEndpointForLive";

        /// <summary>
        /// Defaults to DEFAULT_ENDPOINT. Startup replaces it only in NonStandard mode when
        /// EndpointConfigName is in the query string, and sets it back to the default in site mode.
        /// </summary>
        public static string EndpointConfigName = DEFAULT_ENDPOINT;

        /// <summary>
        /// Both sizes are in bytes: 1024 × 1024 = 1048576 and 512 × 1024 = 524288.
        /// </summary>
        private const long SIZE_1MB = 1048576L;
        private const long SIZE_512K = 524288L;

        /// <summary>
        /// Stays null until Application_Startup assigns it in either branch, which is why Exit and
        /// Reload check it for null. Other classes, such as the debug window, log through it too.
        /// </summary>
        public static ILogger ClientLogger;
        private static ILog log;

        /// <summary>
        /// The three handlers and the theme are set before InitializeComponent, so they are in
        /// place when the application's XAML loads.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            
            StyleManager.ApplicationTheme = new CustomTheme();

            this.InitializeComponent();            
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Only the presence of the key counts; its value is never read.
            if (HtmlPage.Document.QueryString.ContainsKey("NonStandard"))
            {                
                if (HtmlPage.Document.QueryString.ContainsKey("EndpointConfigName"))
                {
                    EndpointConfigName = HtmlPage.Document.QueryString["EndpointConfigName"];
                }

                // Logging settings
                var logSettings = new FileLoggerSettings();
                logSettings.FileName = APPNAME;
                logSettings.MaxSize = SIZE_512K;
                // In NonStandard mode logging stays off unless Logging=true is passed.
                logSettings.IsEnabled = false;                

                if (HtmlPage.Document.QueryString.ContainsKey("Logging"))
                {
                    // bool.Parse accepts only true or false, ignoring case, so any other value
                    // throws here during startup.
                    var logging = bool.Parse(HtmlPage.Document.QueryString["Logging"]);
                    if (logging)
                    {
                        var maxSize = SIZE_1MB;
                        if (HtmlPage.Document.QueryString.ContainsKey("MaxLogSize"))
                        {
                            // MaxLogSize is a count of megabytes. For example, MaxLogSize=3 gives
                            // 3 × 1048576 = 3145728 bytes. long.Parse throws on anything that is
                            // not an integer.
                            maxSize = SIZE_1MB*long.Parse(HtmlPage.Document.QueryString["MaxLogSize"]);
                        }

                        logSettings.IsEnabled = true;
                        logSettings.MaxSize = maxSize;
                    }
                    else
                    {
                        logSettings.IsEnabled = false;
                    }
                }

                ClientLogger = new FileLogger(logSettings);
                if (HtmlPage.Document.QueryString.ContainsKey("PageID"))
                {
                    var pageID = HtmlPage.Document.QueryString["PageID"];
                    // Only LogViewer selects the log reader page. Any other PageID, or none at
                    // all, gets MainPage.
                    switch (pageID)
                    {
                        case "MainPage":
                            {
                            
                                this.RootVisual = new MainPage();
                                break;
                            }
                        case "LogViewer":
                            {
                                
                                this.RootVisual = new ClientAppLogReader();
                                break;
                            }
                        default:
                            {
                                
                                this.RootVisual = new MainPage();
                                break;
                            }
                    }
                }
                else
                {
                    this.RootVisual = new MainPage();
                }
            }
            else
            {
                // We're running as part of a Site

                // Load Settings
                AppSettings.Current.Load();
                // The saved logger settings are loaded and then overridden: size 512K, debug off,
                // and info through fatal on.
                var logSettings = AppSettings.Current.LoggerSettings;
                logSettings.FileName = APPNAME;
                logSettings.IsEnabled = true;
                logSettings.MaxSize = SIZE_512K;
                logSettings.IsDebugEnabled = false;
                logSettings.IsInfoEnabled = true;
                logSettings.IsWarnEnabled = true;
                logSettings.IsErrorEnabled = true;
                logSettings.IsFatalEnabled = true;

                // Start Logging
                ClientLogger = new FileLogger(logSettings);
                ClientLogger.Info("Application_Startup()");

                // Set the endpoint
                EndpointConfigName = DEFAULT_ENDPOINT;

                // Start normal process
                this.RootVisual = new MainPage();
            }

            // The reload timer gets the start time and the main page's Reload here; SBSiteInfo's
            // first reply gives it the reset time and starts it.
            AppReloadTimer.Instance.SetAppStartTime(DateTime.Now);
            // The reload callback is registered only when MainPage is the root, so the log reader
            // page is never reloaded by the timer.
            if (this.RootVisual is MainPage)
            {
                AppReloadTimer.Instance.SetLoaderCallback(((MainPage)this.RootVisual).Reload);
            }

            // The log is set up after RootVisual, so an exception thrown while building the page
            // reaches the unhandled handler with log still null, and the handler skips it.
            log = LogManager.GetLog(typeof(MainPage));
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            if (ClientLogger != null)
            {
                ClientLogger.Info("Application_Exit");
            }
        }

        /// <summary>
        /// Setting Handled stops the runtime from tearing down the application. The error is
        /// written to ClientLogger, and also to log once startup has assigned it.
        /// </summary>
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            ClientLogger.Fatal("Application_UnhandledException", e.ExceptionObject);
            e.Handled = true;
           
            if (log != null)
            {
                log.Error("Application unhandled exception.", e.ExceptionObject);
            }
             
            // Reporting is queued on the dispatcher so the browser exception is thrown outside
            // this handler; without a debugger it is queued once, below.
            if (Debugger.IsAttached)
            {
                Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
            }
            
            if (!Debugger.IsAttached)
            {
                // Shows the exception message in the main page's message box, centred from the
                // last rendered sizes. For a 1000×600 page and a 400×200 box, Left = 500 − 200 =
                // 300 and Top = 300 − 100 = 200.
                if (RootVisual is MainPage)
                {
                    var r = (MainPage)RootVisual;
                    
                    var box = (SBMessageBox)r.InfoMsgBox.Child;
                    box.CaptionTxt.Content = ErrorCaption;
                    box.MessageTxt.Text = e.ExceptionObject.Message;
                    var msgSize = r.RenderSize;
                    var boxSize = box.RenderSize;
                    var initLoc = new Thickness 
                    {
                        Left = (msgSize.Width / 2) - (boxSize.Width / 2),
                        Top = (msgSize.Height / 2) - (boxSize.Height / 2)
                    };

                    r.InfoMsgBox.Margin = initLoc;
                    box.Show();
                }
                e.Handled = true;                
                Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // The text must survive inside a double-quoted JavaScript literal. Backslashes are
                // doubled first, so the \n sequences added afterwards are not doubled. Double
                // quotes become single quotes, and CRLF becomes a literal \n.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", @"\n");

                // Evaluating the script throws a JavaScript Error in the host page so the browser
                // reports it. Any exception raised here is swallowed, so reporting cannot start
                // another unhandled-exception cycle.
                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight " +
                    "Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs the reset time in the general "G" date pattern. When MainPage is the root, it calls
        /// the page's ResetScoreboard script function on the page's dispatcher.
        /// </summary>
        public void Reload()
        {
            if (ClientLogger != null)
            {
                ClientLogger.Info(String.Format("Initiating Reset: {0}", DateTime.Now.ToString("G")));
            }
            if (RootVisual is MainPage)
            {
               var main = RootVisual as MainPage;

               main.Dispatcher.BeginInvoke(() => HtmlPage.Window.CreateInstance("ResetScoreboard"));               
            }
        }
    }
}
