<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Settings.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls.Settings" %>
<h2>Settings</h2>
<asp:Label ID="lblSettingsMessage" runat="server" CssClass="message" EnableViewState="false" />
<%-- Bound on every load from the session copy, so the grid keeps no view state. --%>
<asp:DataGrid ID="dgSettings" runat="server" AutoGenerateColumns="false" EnableViewState="false" CellPadding="3"
    OnItemDataBound="dgSettings_ItemDataBound">
    <HeaderStyle Font-Bold="true" />
    <Columns>
        <asp:TemplateColumn HeaderText="Setting">
            <ItemTemplate>
                <asp:HiddenField ID="TypeID" runat="server" Value='<%# Eval("TypeID") %>' />
                <asp:HiddenField ID="TypeName" runat="server" Value='<%# Eval("Name") %>' />
                <asp:HiddenField ID="SettingTypeID" runat="server" Value='<%# Eval("SettingTypeID") %>' />
                <%# FixSettingLabel(Eval("Name").ToString()) %>
            </ItemTemplate>
        </asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Value">
            <ItemTemplate>
                <asp:PlaceHolder ID="typeTextInput" runat="server">
                    <asp:Panel ID="pnlSampleColor" runat="server" CssClass="sampleColor" Visible="false" />
                    <asp:TextBox ID="txtSettingValue" runat="server" Text='<%# Eval("Value") %>' onchange="javascript:changeTextboxValue(this.name);" />
                </asp:PlaceHolder>
                <asp:PlaceHolder ID="typeDropDown" runat="server">
                    <asp:DropDownList ID="ddlSettingValue" runat="server" />
                </asp:PlaceHolder>
                <asp:PlaceHolder ID="typeTimeInput" runat="server">
                    <asp:DropDownList ID="ddlSettingHours" runat="server" /> :
                    <asp:DropDownList ID="ddlSettingMinutes" runat="server" />
                </asp:PlaceHolder>
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
<br />
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" />
