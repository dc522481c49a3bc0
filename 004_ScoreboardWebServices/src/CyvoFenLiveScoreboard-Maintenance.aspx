<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CyvoFenLiveScoreboard_Maintenance.aspx.cs" Inherits="Scoreboard.WebServices.CyvoFenLiveScoreboard_Maintenance" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CyvoFen Live Scoreboard - Maintenance</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>CyvoFen Live Scoreboard - Maintenance</h2>
        <ul>
            <li><a href="CyvoFenLiveScoreboard.aspx?NonStandard=true&amp;PageID=LogViewer">Client log viewer</a></li>
            <li><a href="CyvoFenLiveScoreboard.aspx">Back to the scoreboard</a></li>
        </ul>
    </form>
</body>
</html>
