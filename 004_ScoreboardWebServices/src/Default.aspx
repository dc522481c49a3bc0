<%@ Page Title="Scoreboard" Language="C#" MasterPageFile="~/resources/MasterPages/Scoreboard.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Scoreboard.WebServices.Default" %>
<%@ Register Src="~/resources/Controls/Navigation.ascx" TagPrefix="uc" TagName="Navigation" %>
<asp:Content ID="cNav" ContentPlaceHolderID="cphNav" runat="server">
    <uc:Navigation ID="Navigation1" runat="server" NavigationType="LeftNav" />
</asp:Content>
<asp:Content ID="cContent" ContentPlaceHolderID="cphContent" runat="server">
    <h2>Scoreboard</h2>
    <p>Choose a page from the menu.</p>
</asp:Content>
