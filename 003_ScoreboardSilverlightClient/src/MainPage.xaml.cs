/*
 * Hosts the scoreboard's dashboard panels and manages their lifetime. The constructor starts every
 * panel and subscribes to the shared ServerWatchdog. StopControls detaches the same fifteen panels
 * and unsubscribes. Reload queues that stop, then a browser-side reset, on the dispatcher, and a
 * watchdog expiry queues an error notification window onto the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace Scoreboard.Silverlight.Client
{
	public partial class MainPage : UserControl
	{
		public MainPage()
		{
			// InitializeComponent must run first so the named panel fields exist before
			// StartControls uses them.
			this.InitializeComponent();

      // Panels start as soon as the page is built.
      StartControls();
		}

    private void StartControls()
    {
      App.ClientLogger.Debug("MainPage_StartControls()");

      TicketTimingGrid.ControlStart();
      TellUsAboutUs.ControlStart();
      TakeOutOrders.ControlStart();
      SiteInfo.ControlStart();
      ServerSalesGrid.ControlStart();
      SalesGrid.ControlStart();
      ReservationsGrid.ControlStart();
      QualityFastMetrics.ControlStart();
      OpenTableWaitParties.ControlStart();
      MealPeriodAlertGrid.ControlStart();
      GuestLaborChart.ControlStart();
      DailyOTAlertGrid.ControlStart();
      ContestChart.ControlStart();
      CompsGrid.ControlStart();
      AlertsGrid.ControlStart();
      // Subscribing to a process-wide singleton keeps this page referenced until StopControls
      // removes the handler.
      ServerWatchdog.Instance.WatchdogExpired += this.OnWatchdogExpired;
    }

    public void StopControls()
    {
      TicketTimingGrid.Detach();
      TellUsAboutUs.Detach();
      TakeOutOrders.Detach();
      SiteInfo.Detach();
      ServerSalesGrid.Detach();
      SalesGrid.Detach();
      ReservationsGrid.Detach();
      QualityFastMetrics.Detach();
      OpenTableWaitParties.Detach();
      MealPeriodAlertGrid.Detach();
      GuestLaborChart.Detach();
      DailyOTAlertGrid.Detach();
      ContestChart.Detach();
      CompsGrid.Detach();
      AlertsGrid.Detach();
      ServerWatchdog.Instance.WatchdogExpired -= this.OnWatchdogExpired;
    }

    /// <summary>
    /// Reload the page after stopping the controls
    /// </summary>
    public void Reload()
    {
      if (App.ClientLogger != null)
      {
        App.ClientLogger.Info(string.Format("Initiating Reset: {0}", DateTime.Now.ToString("G")));
      }

      // StopControls needs to be invoked on the UI thread
      Dispatcher.BeginInvoke(new Action(() => this.StopControls()));
      // This is queued after StopControls, so the dispatcher runs it once the panels are detached.
      // CreateInstance calls the page's JavaScript ResetScoreboard as a constructor.
      Dispatcher.BeginInvoke(new Action(() => HtmlPage.Window.CreateInstance("ResetScoreboard")));
    }

    private void OnWatchdogExpired(object sender, EventArgs e)
    {
      // Make sure we do this on the UI thread
      Dispatcher.BeginInvoke(new Action(() => this.ShowErrorWindow()));
    }

    /// <summary>
    /// Each expiry opens another window; nothing here checks whether one is already showing.
    /// </summary>
    private void ShowErrorWindow()
    {
      var win = new ErrorNotificationWindow();
      win.Closed += this.OnShowErrorWindowClosed;

      win.Show();
    }

    private void OnShowErrorWindowClosed(object sender, EventArgs e)
    {
    }
	}
}
