/*
 * Shows per-station ticket times in a grid whose four columns are built in code and whose rows are
 * reloaded from the scoreboard service on every tick of the inherited timer. The constructor
 * builds the columns and hooks the timer handler, and ControlStart starts the timer. Each tick
 * subscribes a completion handler and sends one asynchronous request. The handler replaces the
 * grid's items with the result, logs any service error, and detaches itself from the client in its
 * finally block.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Scoreboard.Silverlight.Client.ScoreboardService;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

using Binding = System.Windows.Data.Binding;

#endregion

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBTicketTimingGrid : SBUserControl
    {
        List<SpeedOfServiceDisplay> _SpeedOfServiceDisplay;
        public SBTicketTimingGrid()
        {
            InitializeComponent();
            InitializeControls();
            this.TimerEvent += new DoTimerWorkEvent(SBTicketTimingGrid_TimerEvent);
        }

        public override void ControlStart()
        {
            // Polling begins only here, so the grid shows just its column headers until the
            // control is started and the first request completes.
            SetUpTimerAndStart(this.DefaultTimer);
        }

        void SBTicketTimingGrid_TimerEvent(object obj, EventArgs e)
        {
            GetData(DateTimeCall(DateTime.Now));
        }

        private void InitializeControls()
        {
            Title.Content = "Ticket Timing";

            // Columns appear in the order they are added. Each DataMemberBinding names a property
            // read from every result item, so a property missing from the service type leaves that
            // column blank rather than throwing.
            TicketTimingGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Station",
                DataMemberBinding = new Binding("StationName"),
                HeaderTextAlignment = TextAlignment.Left,
                TextAlignment = TextAlignment.Left
            });

            // The timing columns are centered in both header and cells, while the station name
            // stays left-aligned.
            TicketTimingGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Expected",
                DataMemberBinding = new Binding("ExpectedTicketTime"),
                HeaderTextAlignment = TextAlignment.Center,
                TextAlignment = TextAlignment.Center
            });

            TicketTimingGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Last 15 Min",
                DataMemberBinding = new Binding("AverageTicketTimeLast15"),
                HeaderTextAlignment = TextAlignment.Center,
                TextAlignment = TextAlignment.Center
            });

            TicketTimingGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Ave Time",
                DataMemberBinding = new Binding("AverageTicketTime"),
                HeaderTextAlignment = TextAlignment.Center,
                TextAlignment = TextAlignment.Center
            });

        }

        private void GetData(DateTime businessDate)
        {
            // Subscribing for each request and unsubscribing in the handler ties the number of
            // attached handlers to the calls still pending. Without the removal, each tick would
            // add another handler and every later result would be applied once per earlier tick.
            this.Client.QoS_GetStationTicketTimesCompleted += new EventHandler<QoS_GetStationTicketTimesCompletedEventArgs>(webService_QoS_GetStationTicketTimesCompleted);
            this.Client.QoS_GetStationTicketTimesAsync();
        }

        void webService_QoS_GetStationTicketTimesCompleted(object sender, QoS_GetStationTicketTimesCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    // Assigning ItemsSource replaces the whole grid contents with the new list
                    // rather than merging it with the rows already shown.
                    this.TicketTimingGrid.ItemsSource = e.Result;
                }
                else
                {
                    LogException("Error in webService_QoS_GetStationTicketTimesCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).QoS_GetStationTicketTimesCompleted -= new EventHandler<QoS_GetStationTicketTimesCompletedEventArgs>(webService_QoS_GetStationTicketTimesCompleted);
            }
        }
    }
}
