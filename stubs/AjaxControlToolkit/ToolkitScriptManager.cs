// Stand-in for AjaxControlToolkit's ToolkitScriptManager (the package is not served here):
// the ASP.NET ScriptManager under the toolkit's name, as the master page declares it.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }
}
