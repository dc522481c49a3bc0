/*
 * Shows a wait list and a reservation list in two grids, reloading both from the scoreboard
 * service each time the inherited timer fires. The constructor hooks the timer handler and
 * ControlStart starts the timer. Each tick subscribes two completion handlers and sends both
 * requests asynchronously; each handler binds its result to its own grid, logs any service error
 * and then detaches itself from the client. Row-loaded handlers bind each row's background to a
 * color property of its item, and on the wait list one cell's background as well.
 */
#region Using Directives

using System;
using System.Windows.Controls;

using Scoreboard.Silverlight.Client.ScoreboardService;

using Telerik.Windows.Controls.GridView;

#endregion

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBReservationsGrid : SBUserControl
    {
        public SBReservationsGrid()
        {
            InitializeComponent();
            InitializeControls();
            // The handler is attached once per instance, so every later tick of the timer reaches
            // GetData.
            this.TimerEvent += new DoTimerWorkEvent(SBReservationsGrid_TimerEvent);
        }

        public override void ControlStart()
        {
            SetUpTimerAndStart(this.DefaultTimer);
        }

        private void InitializeControls()
        {
            Title.Content = "Wait/Reservations";
        }

        private void GetData(DateTime businessDate)
        {
            // Handlers are added for each request and each one removes itself when it completes,
            // so repeated ticks do not pile up duplicate handlers that would apply one result
            // several times.
            this.Client.Site_GetWaitListCompleted += new EventHandler<Site_GetWaitListCompletedEventArgs>(Client_Site_GetWaitListCompleted);
            this.Client.Site_GetReservationListCompleted += new EventHandler<Site_GetReservationListCompletedEventArgs>(Client_Site_GetReservationListCompleted);
            // The two requests run independently, so their completions may arrive in either order;
            // each handler touches only its own grid.
            this.Client.Site_GetWaitListAsync();
            this.Client.Site_GetReservationListAsync();
        }

        void SBReservationsGrid_TimerEvent(object obj, EventArgs e)
        {
            GetData(DateTimeCall(DateTime.Now));
        }

        void Client_Site_GetReservationListCompleted(object sender, Site_GetReservationListCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    this.gvReservationList.ItemsSource = e.Result;
                }
                else
                {
                    LogException("Error in Client_Site_GetReservationListCompleted", e.Error);
                }

                ((ScoreboardServiceLiveClient)sender).Site_GetReservationListCompleted -= new EventHandler<Site_GetReservationListCompletedEventArgs>(Client_Site_GetReservationListCompleted);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
        }

        void Client_Site_GetWaitListCompleted(object sender, Site_GetWaitListCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    this.gvWaitList.ItemsSource = e.Result;
                }
                else
                {
                    LogException("Error in Client_Site_GetWaitListCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Site_GetWaitListCompleted -= new EventHandler<Site_GetWaitListCompletedEventArgs>(Client_Site_GetWaitListCompleted);
            }
        }

        private void gvWaitList_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            if (e.Row != null)
            {
                // The binding has no explicit source, so DisplayBackColor is read from the row's
                // data item, the wait-list entry the row shows.
                e.Row.SetBinding(Button.BackgroundProperty, new System.Windows.Data.Binding("DisplayBackColor"));
                // Cells[3] is the fourth cell, so the grid needs at least four cells per row;
                // binding it to CellColor lets that cell show a color different from the rest of
                // its row.
                e.Row.Cells[3].SetBinding(Button.BackgroundProperty, new System.Windows.Data.Binding("CellColor"));
            }

        }

        private void gvReservationList_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.SetBinding(Button.BackgroundProperty, new System.Windows.Data.Binding("DisplayBackColor"));
            }
        }
    }
}
