<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TestPublisherForm.aspx.cs" Inherits="Scoreboard.WebServices.TestPublisherForm" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Test Publisher</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            Event flag (GadgetDataEventFlag value):
            <asp:TextBox ID="EventFlagBox" runat="server" />
            <asp:Button ID="FireEventButton" runat="server" Text="Fire Event" OnClick="FireEventButton_Click" />
        </div>
    </form>
</body>
</html>
