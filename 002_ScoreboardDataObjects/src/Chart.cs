using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The layout of a chart: its title, X axis interval in minutes, the X axis and the Y axes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Chart
    {
        /// <summary>
        /// A chart axis with its title, legend label and colour (HTML notation, e.g. #0000ff).
        /// </summary>
        [Serializable]
        [DataContract]
        public class Axis
        {
            // default no parameter constructor
            public Axis()
            { }

            public Axis(string title, string legendLabel, string htmlColor)
            {
                _strTitle = title;
                _strLegendLabel = legendLabel;
                _strHTMLColor = htmlColor;
            }

            private string _strTitle;
            [DataMember]
            public string Title
            {
                get { return _strTitle; }
                set { _strTitle = value; }
            }

            private string _strLegendLabel;
            [DataMember]
            public string LegendLabel
            {
                get { return _strLegendLabel; }
                set { _strLegendLabel = value; }
            }

            private string _strHTMLColor;
            [DataMember]
            public string HTMLColor
            {
                get { return _strHTMLColor; }
                set { _strHTMLColor = value; }
            }
        }

        public Chart()
        {
            // Created up front so callers can set the X axis and add Y axes on a new chart.
            XAxis = new Axis();
            YAxisCollection = new List<Axis>();
        }

        private string _strChartTitle;
        [DataMember]
        public string ChartTitle
        {
            get { return _strChartTitle; }
            set { _strChartTitle = value; }
        }

        // minutes between X axis steps
        private int _nChartInterval;
        [DataMember]
        public int ChartInterval
        {
            get { return _nChartInterval; }
            set { _nChartInterval = value; }
        }

        private Axis _objXAxis;
        [DataMember]
        public Axis XAxis
        {
            get { return _objXAxis; }
            set { _objXAxis = value; }
        }

        private List<Axis> _yAxisCollection;
        [DataMember]
        public List<Axis> YAxisCollection
        {
            get { return _yAxisCollection; }
            set { _yAxisCollection = value; }
        }
    }
}
