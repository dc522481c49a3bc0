<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Contests.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls.Contests" %>
<h2>Contests</h2>
<asp:Label ID="lblContestMessage" runat="server" CssClass="message" EnableViewState="false" />
<asp:HiddenField ID="hdnContestId" runat="server" Value="0" />

<asp:Panel ID="pnlConfiguredContestsControl" runat="server">
    <asp:ImageButton ID="Image1" runat="server" AlternateText="[+/-]" OnClientClick="return false;" />
    <b>Configured Contests</b>
</asp:Panel>
<asp:Panel ID="pnlConfiguredContests" runat="server">
    <asp:ListBox ID="lbAllContests" runat="server" Rows="8" Width="300px" SelectionMode="Single" /><br />
    <asp:Button ID="btnGetContest" runat="server" Text="Load" OnClick="btnGetContest_Click" />
    <asp:Button ID="btnAddContest" runat="server" Text="Add" OnClick="btnAddContest_Click" />
    <asp:Button ID="btnDeleteListContest" runat="server" Text="Delete" OnClick="btnDeleteListContest_Click"
        OnClientClick="return confirm('Delete the selected contest?');" />
</asp:Panel>
<ajaxToolkit:CollapsiblePanelExtender ID="cpeContest" runat="server" TargetControlID="pnlConfiguredContests"
    ExpandControlID="Image1" CollapseControlID="Image1" />
<br />
<asp:Panel ID="pnlSelectedContestDetailsControl" runat="server">
    <asp:ImageButton ID="ibtnSelectedContestDetailsExpand" runat="server" AlternateText="[+/-]" OnClientClick="return false;" />
    <b>Contest Details</b>
</asp:Panel>
<%-- Left enabled: on Mono a panel disabled in markup and enabled by the code is disabled again on the next postback, and its check boxes then ignore their posted values. --%>
<asp:Panel ID="pnlSelectedContestDetails" runat="server">
    <table cellpadding="3">
        <tr>
            <td>Name</td>
            <td><asp:TextBox ID="txtContestName" runat="server" Width="250px" onchange="pageChanged = true;" /></td>
            <td><asp:CheckBox ID="chkContestActive" runat="server" Text="Active" onclick="pageChanged = true;" />
                <asp:CheckBox ID="chkContestDisplay" runat="server" Text="Display" onclick="pageChanged = true;" /></td>
        </tr>
        <tr>
            <td>Description</td>
            <td colspan="2"><asp:TextBox ID="txtContestDescription" runat="server" TextMode="MultiLine" Rows="2" Width="400px" onchange="pageChanged = true;" /></td>
        </tr>
        <tr>
            <td>Start</td>
            <td colspan="2">
                <asp:TextBox ID="txtContestStartDate" runat="server" Width="90px" onchange="pageChanged = true;" />
                <asp:ImageButton ID="ibContestStartCalendar" runat="server" AlternateText="[Calendar]" OnClientClick="return false;" />
                <ajaxToolkit:CalendarExtender ID="cbeStartDate" runat="server" TargetControlID="txtContestStartDate"
                    PopupButtonID="ibContestStartCalendar" Format="M/d/yyyy" />
                <%-- Filled on every load, so the list keeps no view state. --%>
                <asp:DropDownList ID="ddlContestStartTime" runat="server" EnableViewState="false" onchange="pageChanged = true;" />
            </td>
        </tr>
        <tr>
            <td>End</td>
            <td colspan="2">
                <asp:TextBox ID="txtContestEndDate" runat="server" Width="90px" onchange="pageChanged = true;" />
                <asp:ImageButton ID="ibContestEndCalendar" runat="server" AlternateText="[Calendar]" OnClientClick="return false;" />
                <ajaxToolkit:CalendarExtender ID="cbeEndDate" runat="server" TargetControlID="txtContestEndDate"
                    PopupButtonID="ibContestEndCalendar" Format="M/d/yyyy" />
                <asp:DropDownList ID="ddlContestEndTime" runat="server" EnableViewState="false" onchange="pageChanged = true;" />
            </td>
        </tr>
        <tr>
            <td valign="top">Items</td>
            <td valign="top">
                <%-- One item at a time: Mono's ListBox throws on a posted multiple selection. --%>
                <asp:ListBox ID="lbAllItems" runat="server" Rows="10" Width="250px" SelectionMode="Single" /><br />
                <ajaxToolkit:ListSearchExtender ID="lseAllItems" runat="server" TargetControlID="lbAllItems" />
                <button type="button" class="button" onclick="addItem();">Add Item</button>
            </td>
            <td valign="top">
                <%-- addItem adds a row per picked item: addContestItemNumber{item} and addContestItemPointValue{item}. --%>
                <asp:Table ID="tblContestItems" runat="server" CellPadding="2">
                    <asp:TableHeaderRow>
                        <asp:TableHeaderCell>Item</asp:TableHeaderCell>
                        <asp:TableHeaderCell>Points</asp:TableHeaderCell>
                        <asp:TableHeaderCell></asp:TableHeaderCell>
                    </asp:TableHeaderRow>
                </asp:Table>
            </td>
        </tr>
    </table>
    <asp:Button ID="btnDeleteContest" runat="server" Text="Delete" OnClick="btnDeleteContest_Click"
        OnClientClick="return confirm('Delete this contest?');" />
    <asp:Button ID="btnRefreshContest" runat="server" Text="Refresh" OnClick="btnRefreshContest_Click" />
    <asp:Button ID="btnSaveContest" runat="server" Text="Save" OnClick="btnSaveContest_Click" />
</asp:Panel>
<ajaxToolkit:CollapsiblePanelExtender ID="cpeContestDetail" runat="server" TargetControlID="pnlSelectedContestDetails"
    ExpandControlID="ibtnSelectedContestDetailsExpand" CollapseControlID="ibtnSelectedContestDetailsExpand" Collapsed="true" />
