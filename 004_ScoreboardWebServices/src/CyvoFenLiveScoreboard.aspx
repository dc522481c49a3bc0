<%@ Page Title="CyvoFen Live Scoreboard" Language="C#" AutoEventWireup="true" CodeBehind="CyvoFenLiveScoreboard.aspx.cs" Inherits="Scoreboard.WebServices.CyvoFenLiveScoreboard" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CyvoFen Live Scoreboard</title>
    <%-- ResetScoreboard and CloseWindow, which the display client calls, are in the site script. --%>
    <script type="text/javascript" src="resources/Scripts/scoreboard.js"></script>
    <style type="text/css">
        html, body, form { height: 100%; overflow: hidden; margin: 0; padding: 0; }
        #silverlightControlHost { height: 100%; text-align: center; }
    </style>
</head>
<body>
    <form id="form1" runat="server" style="height:100%">
        <div id="silverlightControlHost">
            <object data="data:application/x-silverlight-2," type="application/x-silverlight-2" width="100%" height="100%">
                <param name="source" value="ClientBin/Scoreboard.Silverlight.Client.xap" />
                <param name="background" value="white" />
                <param name="minRuntimeVersion" value="5.0.61118.0" />
                <param name="autoUpgrade" value="true" />
                <a href="http://go.microsoft.com/fwlink/?LinkID=149156&amp;v=5.0.61118.0" style="text-decoration:none">
                    <img src="http://go.microsoft.com/fwlink/?LinkId=161376" alt="Get Microsoft Silverlight" style="border-style:none" />
                </a>
            </object>
        </div>
    </form>
</body>
</html>
