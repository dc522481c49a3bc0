namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Forecast
    {
        protected global::System.Web.UI.WebControls.Label lblForecastMessage;
        protected global::System.Web.UI.WebControls.DropDownList ddlWeekSelect;
        protected global::System.Web.UI.WebControls.Table tblForecastSettings;
        protected global::System.Web.UI.WebControls.TableCell tcForecast11;
        protected global::System.Web.UI.WebControls.TableCell tcForecast12;
        protected global::System.Web.UI.WebControls.TextBox txtForecast12;
        protected global::System.Web.UI.WebControls.TableCell tcForecast13;
        protected global::System.Web.UI.WebControls.TextBox txtForecast13;
        protected global::System.Web.UI.WebControls.TableCell tcForecast14;
        protected global::System.Web.UI.WebControls.TextBox txtForecast14;
        protected global::System.Web.UI.WebControls.TableCell tcForecast21;
        protected global::System.Web.UI.WebControls.TableCell tcForecast22;
        protected global::System.Web.UI.WebControls.TextBox txtForecast22;
        protected global::System.Web.UI.WebControls.TableCell tcForecast23;
        protected global::System.Web.UI.WebControls.TextBox txtForecast23;
        protected global::System.Web.UI.WebControls.TableCell tcForecast24;
        protected global::System.Web.UI.WebControls.TextBox txtForecast24;
        protected global::System.Web.UI.WebControls.TableCell tcForecast31;
        protected global::System.Web.UI.WebControls.TableCell tcForecast32;
        protected global::System.Web.UI.WebControls.TextBox txtForecast32;
        protected global::System.Web.UI.WebControls.TableCell tcForecast33;
        protected global::System.Web.UI.WebControls.TextBox txtForecast33;
        protected global::System.Web.UI.WebControls.TableCell tcForecast34;
        protected global::System.Web.UI.WebControls.TextBox txtForecast34;
        protected global::System.Web.UI.WebControls.TableCell tcForecast41;
        protected global::System.Web.UI.WebControls.TableCell tcForecast42;
        protected global::System.Web.UI.WebControls.TextBox txtForecast42;
        protected global::System.Web.UI.WebControls.TableCell tcForecast43;
        protected global::System.Web.UI.WebControls.TextBox txtForecast43;
        protected global::System.Web.UI.WebControls.TableCell tcForecast44;
        protected global::System.Web.UI.WebControls.TextBox txtForecast44;
        protected global::System.Web.UI.WebControls.TableCell tcForecast51;
        protected global::System.Web.UI.WebControls.TableCell tcForecast52;
        protected global::System.Web.UI.WebControls.TextBox txtForecast52;
        protected global::System.Web.UI.WebControls.TableCell tcForecast53;
        protected global::System.Web.UI.WebControls.TextBox txtForecast53;
        protected global::System.Web.UI.WebControls.TableCell tcForecast54;
        protected global::System.Web.UI.WebControls.TextBox txtForecast54;
        protected global::System.Web.UI.WebControls.TableCell tcForecast61;
        protected global::System.Web.UI.WebControls.TableCell tcForecast62;
        protected global::System.Web.UI.WebControls.TextBox txtForecast62;
        protected global::System.Web.UI.WebControls.TableCell tcForecast63;
        protected global::System.Web.UI.WebControls.TextBox txtForecast63;
        protected global::System.Web.UI.WebControls.TableCell tcForecast64;
        protected global::System.Web.UI.WebControls.TextBox txtForecast64;
        protected global::System.Web.UI.WebControls.TableCell tcForecast71;
        protected global::System.Web.UI.WebControls.TableCell tcForecast72;
        protected global::System.Web.UI.WebControls.TextBox txtForecast72;
        protected global::System.Web.UI.WebControls.TableCell tcForecast73;
        protected global::System.Web.UI.WebControls.TextBox txtForecast73;
        protected global::System.Web.UI.WebControls.TableCell tcForecast74;
        protected global::System.Web.UI.WebControls.TextBox txtForecast74;
        protected global::System.Web.UI.WebControls.Button btnCopyLastWeek;
        protected global::System.Web.UI.WebControls.Button btnSaveForecast;
        protected global::System.Web.UI.WebControls.Button btnRefreshForecast;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast11;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast21;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast31;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast41;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast51;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast61;
        protected global::System.Web.UI.WebControls.HiddenField txtForecast71;
    }
}
