<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SilverlightAppHostPage.aspx.cs" Inherits="Scoreboard.WebServices.SilverlightAppHostPage" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Scoreboard</title>
    <style type="text/css">
        html, body { height: 100%; overflow: auto; margin: 0; padding: 0; }
        #silverlightControlHost { height: 100%; text-align: center; }
    </style>
</head>
<body>
    <div id="silverlightControlHost">
        <object data="data:application/x-silverlight-2," type="application/x-silverlight-2" width="100%" height="100%">
            <param name="source" value="ClientBin/Scoreboard.Silverlight.Client.xap" />
            <param name="background" value="white" />
            <param name="minRuntimeVersion" value="5.0.61118.0" />
            <param name="autoUpgrade" value="true" />
            <param name="InitParams" id="InitParams" runat="server" value="" />
            <a href="http://go.microsoft.com/fwlink/?LinkID=149156&amp;v=5.0.61118.0" style="text-decoration:none">
                <img src="http://go.microsoft.com/fwlink/?LinkId=161376" alt="Get Microsoft Silverlight" style="border-style:none" />
            </a>
        </object>
    </div>
</body>
</html>
