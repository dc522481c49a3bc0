<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Navigation.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls.Navigation" %>
<asp:BulletedList ID="menuList" runat="server" EnableViewState="false" />
