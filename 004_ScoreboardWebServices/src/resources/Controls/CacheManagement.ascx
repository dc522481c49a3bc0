<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CacheManagement.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls.CacheManagement" %>
<h2>Cache Management</h2>
<asp:Label ID="lblMessage" runat="server" CssClass="message" EnableViewState="false" />
<p>
    <asp:Button ID="btnRefreshDataStatistics" runat="server" Text="Refresh" OnClick="btnRefreshDataStatistics_Click" />
    <asp:Button ID="btnClearDataStatistics" runat="server" Text="Clear" OnClick="btnClearDataStatistics_Click" />
</p>
<h3>Cached Data Statistics</h3>
<asp:GridView ID="gvCurrentCache" runat="server" AutoGenerateColumns="true" EnableViewState="false" CellPadding="3"
    EmptyDataText="No cached statistics." />
<h3>Current Data Statistics</h3>
<%-- The same function the Settings rules read. The code sets LastUpdate to today's date; the time of day
     is now's, so that the business day is the current one, as in the cached statistics. --%>
<asp:SqlDataSource ID="sdsDataStatistics" runat="server" ConnectionString="<%$ ConnectionStrings:scoreboard %>"
    ProviderName="Npgsql" SelectCommand="SELECT * FROM spGetDataStatistics(dtCalendar => @LastUpdate + (LOCALTIMESTAMP - CURRENT_DATE))">
    <SelectParameters>
        <asp:Parameter Name="LastUpdate" Type="DateTime" />
    </SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="gvActualValues" runat="server" DataSourceID="sdsDataStatistics" AutoGenerateColumns="true"
    EnableViewState="false" CellPadding="3" EmptyDataText="No statistics." />
