// Stand-ins for the AjaxControlToolkit extenders part 004 uses (the package is not served here):
// only the members its pages set; none of them renders client behaviour.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ColorPickerExtender : ExtenderControlBase
    {
        public string SampleControlID { get; set; }
        public string PopupButtonID { get; set; }
        public string OnClientColorSelectionChanged { get; set; }
    }

    /// <summary>
    /// The toolkit's FilterTypes is a Flags enum that also has UppercaseLetters and
    /// LowercaseLetters; this stub names only Custom and Numbers, with the same values.
    /// </summary>
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public string ValidChars { get; set; }
        public FilterTypes FilterType { get; set; }
    }

    public enum MaskedEditShowSymbol { None, Left, Right }

    public enum MaskedEditInputDirection { LeftToRight, RightToLeft }

    public enum MaskedEditType { None, Date, Number, Time, DateTime }

    public class MaskedEditExtender : ExtenderControlBase
    {
        public string Mask { get; set; }
        public MaskedEditShowSymbol DisplayMoney { get; set; }
        public MaskedEditInputDirection InputDirection { get; set; }
        public MaskedEditType MaskType { get; set; }
        public bool AutoComplete { get; set; }
    }

    public class CollapsiblePanelExtender : ExtenderControlBase
    {
        public string ExpandControlID { get; set; }
        public string CollapseControlID { get; set; }
        public bool Collapsed { get; set; }
        public string CollapsedText { get; set; }
    }

    public class ListSearchExtender : ExtenderControlBase
    {
    }

    /// <summary>
    /// Setting SelectedDate writes the date into the target TextBox, which is where the page reads
    /// it back.
    /// </summary>
    public class CalendarExtender : ExtenderControlBase
    {
        private string _format = "d";

        public string PopupButtonID { get; set; }

        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        public DateTime? SelectedDate
        {
            get
            {
                DateTime date;
                TextBox target = FindTarget();
                if (target != null && DateTime.TryParse(target.Text, out date))
                    return date;
                return null;
            }
            set
            {
                TextBox target = FindTarget();
                if (target != null)
                    target.Text = value.HasValue ? value.Value.ToString(Format) : string.Empty;
            }
        }

        private TextBox FindTarget()
        {
            return (NamingContainer ?? this).FindControl(TargetControlID) as TextBox;
        }
    }
}
