/*
 * A Silverlight user control that shows a caption and an integer value as text, and colors the
 * value by the range it falls in. Setting Title routes through OnTitleChanged to the label.
 * Setting Value routes through OnValueChanged to the private SetValue, which formats the number
 * with a shared TimeConverter and then picks a brush. The color properties build their brushes
 * when assigned, so each brush field stays null until its color is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;


namespace Scoreboard.Silverlight.Client.Controls
{
    using System.Graphics;
    using System.Diagnostics;

    public partial class SBLabeledValueBox : UserControl
    {

        public SBLabeledValueBox()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// One converter is shared by every instance. It is only read in SetValue, where Convert is
        /// called with the int and a string target type.
        /// </summary>
        static readonly TimeConverter converter = new TimeConverter();
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(SBLabeledValueBox),
                new PropertyMetadata(OnTitleChanged));
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int),typeof(SBLabeledValueBox),
                new PropertyMetadata(OnValueChanged));
        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// These brushes are rebuilt only inside the color setters. SetValue reads the cached brush
        /// and does not re-derive it from the color number.
        /// </summary>
        Brush normalBrush, warningBrush, criticalBrush;
        long normalColor, warningColor, criticalColor;
        public long NormalColor
        {
            get
            {
                return normalColor;
            }
            set
            {
                normalColor = value;
                // The long is cast to ColorNames and resolved by FromName into the color this
                // brush paints with.
                normalBrush = new SolidColorBrush(((ColorNames)normalColor).FromName());
            }
        }
        public long WarningColor
        {
            get
            {
                return warningColor;
            }
            set
            {
                warningColor = value;
                warningBrush = new SolidColorBrush(((ColorNames)warningColor).FromName());
            }
        }
        public long CriticalColor
        {
            get
            {
                return criticalColor;
            }
            set
            {
                criticalColor = value;
                criticalBrush = new SolidColorBrush(((ColorNames)criticalColor).FromName());
            }
        }


        int normalMinValue;
        public int NormalMinValue
        {
            get
            {
                return normalMinValue;
            }
            set
            {
                normalMinValue = value;
            }
        }
        int normalMaxValue;
        public int NormalMaxValue
        {
            get
            {
                return normalMaxValue;
            }
            set
            {
                normalMaxValue = value;
            }
        }

        int warningMinValue;
        public int WarningMinValue
        {
            get
            {
                return warningMinValue;
            }
            set
            {
                warningMinValue = value;
            }
        }
        int warningMaxValue;
        public int WarningMaxValue
        {
            get
            {
                return warningMaxValue;
            }
            set
            {
                warningMaxValue = value;
            }
        }

        int criticalMinValue;
        public int CriticalMinValue
        {
            get
            {
                return criticalMinValue;
            }
            set
            {
                criticalMinValue = value;
            }
        }
        int criticalMaxValue;
        public int CriticalMaxValue
        {
            get
            {
                return criticalMaxValue;
            }
            set
            {
                criticalMaxValue = value;
            }
        }

        /// <summary>
        /// This is an int overload, so its signature does not clash with the inherited
        /// SetValue(DependencyProperty, object). Ranges are tested as normal, then warning, then
        /// critical, and the first match wins. For example, with normal 0..59 and warning 60..119,
        /// a value of 60 fails the normal test, matches warning, and gets the warning brush.
        /// </summary>
        private void SetValue(int value)
        {
            string timeString = (string)converter.Convert(value, typeof(string), null, null);
            BoxValue.Text = timeString;

            // A range counts only when its maximum is strictly above its minimum. Unset bounds are
            // both 0, so an unconfigured range is skipped, and a range with min equal to max can
            // never match.
            if (NormalMaxValue > NormalMinValue)
            {
                if (NormalMinValue <= value && value <= NormalMaxValue)
                {
                    BoxValue.Foreground = normalBrush;
                    return;
                }
            }
            if (WarningMaxValue > WarningMinValue)
            {
                if (WarningMinValue <= value && value <= WarningMaxValue)
                {
                    BoxValue.Foreground = warningBrush;
                    return;
                }
            }
            // If no range matches, Foreground keeps whatever brush an earlier value left on it.
            if (CriticalMaxValue > CriticalMinValue)
                if (CriticalMinValue <= value && value <= CriticalMaxValue)
                    BoxValue.Foreground = criticalBrush;
        }
        #endregion

        private static void OnTitleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            Debug.Assert(o != null);
            SBLabeledValueBox slbv = (SBLabeledValueBox)o;
            Debug.Assert(e.NewValue != null);
            // The label takes the title's ToString text. A null title is caught only by the debug
            // assertion.
            slbv.BoxLabel.Text = e.NewValue.ToString();
        }
        private static void OnValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            Debug.Assert(o != null);
            SBLabeledValueBox slbv = (SBLabeledValueBox)o;
            Debug.Assert(e.NewValue != null);
            // Value is declared as int, so NewValue arrives boxed and is unboxed here before
            // formatting and coloring.
            slbv.SetValue((int)e.NewValue);
        }
    }
}
