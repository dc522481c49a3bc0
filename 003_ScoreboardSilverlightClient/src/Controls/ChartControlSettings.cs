/*
 * Holds the axis ranges for a chart that has one time-based X axis and two separate integer Y
 * ranges. The values live in private fields behind setters. Each setter stores its value and then
 * raises PropertyChanged with the property's name, so anything bound to this object picks up the
 * new range. The constructor sets the starting values.
 */
using System;
using System.ComponentModel;

namespace Scoreboard.Silverlight.Client.Controls
{
    public sealed class ChartControlSettings : INotifyPropertyChanged
    {
        private DateTime xAxisMin;
        private DateTime xAxisMax;
        private int xAxisInterval;
        private int yAxisMin1;
        private int yAxisMax1;
        private int yAxisMin2;
        private int yAxisMax2;

        /// <summary>
        /// YAxisMin1 and YAxisMin2 are never assigned here, so they keep the int default of 0 and
        /// both Y ranges start at 0 to 100. The X window runs from one hour before construction to
        /// two hours after it, and each bound reads DateTime.Now separately.
        /// </summary>
        public ChartControlSettings()
        {
            YAxisMax1 = 100;
            YAxisMax2 = 100;

            XAxisMin = DateTime.Now - TimeSpan.FromHours(1);
            XAxisMax = DateTime.Now + TimeSpan.FromHours(2);
            XAxisInterval = 15;
        }

        public int XAxisInterval
        {
            get { return xAxisInterval; }
            set
            {
                // The event is raised on every assignment, even when the new value equals the old
                // one.
                xAxisInterval = value;
                Notify("XAxisInterval");
            }
        }

        public DateTime XAxisMin
        {
            get { return xAxisMin; }
            set
            {
                xAxisMin = value;
                Notify("XAxisMin");
            }
        }

        public DateTime XAxisMax
        {
            get { return xAxisMax; }
            set
            {
                xAxisMax = value;
                Notify("XAxisMax");
            }
        }

        public int YAxisMin1
        {
            get { return yAxisMin1; }
            set
            {
                yAxisMin1 = value;
                Notify("YAxisMin1");
            }
        }

        public int YAxisMax1
        {
            get { return yAxisMax1; }
            set
            {
                yAxisMax1 = value;
                Notify("YAxisMax1");
            }
        }

        public int YAxisMin2
        {
            get { return yAxisMin2; }
            set
            {
                yAxisMin2 = value;
                Notify("YAxisMin2");
            }
        }

        public int YAxisMax2
        {
            get { return yAxisMax2; }
            set
            {
                yAxisMax2 = value;
                Notify("YAxisMax2");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the null check skips the call. The name passed in must match the
        /// property name exactly, or bindings listening for that property will not refresh.
        /// </summary>
        private void Notify(string property)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
