// Stand-in for AjaxControlToolkit's extender base (the package is not served here):
// an extender keeps its settings and renders nothing of its own.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
