<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Forecast.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls.Forecast" %>
<h2>Forecast</h2>
<asp:Label ID="lblForecastMessage" runat="server" CssClass="message" EnableViewState="false" />
<p>Business week starting <asp:DropDownList ID="ddlWeekSelect" runat="server" /></p>
<%-- PreRender writes each day into its first cell and into the matching hidden txtForecast{row}1 below. --%>
<asp:Table ID="tblForecastSettings" runat="server" CellPadding="3" OnPreRender="tblForecastSettings_PreRender">
    <asp:TableHeaderRow>
        <asp:TableHeaderCell>Day</asp:TableHeaderCell>
        <asp:TableHeaderCell>Projected Sales</asp:TableHeaderCell>
        <asp:TableHeaderCell>Projected Guests</asp:TableHeaderCell>
        <asp:TableHeaderCell>Labor per 100</asp:TableHeaderCell>
    </asp:TableHeaderRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast11" runat="server" />
        <asp:TableCell ID="tcForecast12" runat="server"><asp:TextBox ID="txtForecast12" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast13" runat="server"><asp:TextBox ID="txtForecast13" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast14" runat="server"><asp:TextBox ID="txtForecast14" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast21" runat="server" />
        <asp:TableCell ID="tcForecast22" runat="server"><asp:TextBox ID="txtForecast22" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast23" runat="server"><asp:TextBox ID="txtForecast23" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast24" runat="server"><asp:TextBox ID="txtForecast24" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast31" runat="server" />
        <asp:TableCell ID="tcForecast32" runat="server"><asp:TextBox ID="txtForecast32" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast33" runat="server"><asp:TextBox ID="txtForecast33" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast34" runat="server"><asp:TextBox ID="txtForecast34" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast41" runat="server" />
        <asp:TableCell ID="tcForecast42" runat="server"><asp:TextBox ID="txtForecast42" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast43" runat="server"><asp:TextBox ID="txtForecast43" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast44" runat="server"><asp:TextBox ID="txtForecast44" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast51" runat="server" />
        <asp:TableCell ID="tcForecast52" runat="server"><asp:TextBox ID="txtForecast52" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast53" runat="server"><asp:TextBox ID="txtForecast53" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast54" runat="server"><asp:TextBox ID="txtForecast54" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast61" runat="server" />
        <asp:TableCell ID="tcForecast62" runat="server"><asp:TextBox ID="txtForecast62" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast63" runat="server"><asp:TextBox ID="txtForecast63" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast64" runat="server"><asp:TextBox ID="txtForecast64" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
    <asp:TableRow>
        <asp:TableCell ID="tcForecast71" runat="server" />
        <asp:TableCell ID="tcForecast72" runat="server"><asp:TextBox ID="txtForecast72" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast73" runat="server"><asp:TextBox ID="txtForecast73" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
        <asp:TableCell ID="tcForecast74" runat="server"><asp:TextBox ID="txtForecast74" runat="server" CssClass="TextBoxCenterSmall" /></asp:TableCell>
    </asp:TableRow>
</asp:Table>
<br />
<asp:Button ID="btnCopyLastWeek" runat="server" Text="Copy Last Week" OnClick="btnCopyLastWeek_Click" />
<asp:Button ID="btnSaveForecast" runat="server" Text="Save" OnClick="btnSaveForecast_Click" />
<asp:Button ID="btnRefreshForecast" runat="server" Text="Refresh" OnClick="btnRefresh_Click" />
<asp:HiddenField ID="txtForecast11" runat="server" />
<asp:HiddenField ID="txtForecast21" runat="server" />
<asp:HiddenField ID="txtForecast31" runat="server" />
<asp:HiddenField ID="txtForecast41" runat="server" />
<asp:HiddenField ID="txtForecast51" runat="server" />
<asp:HiddenField ID="txtForecast61" runat="server" />
<asp:HiddenField ID="txtForecast71" runat="server" />
