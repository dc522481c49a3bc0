<%@ Application Codebehind="global.asax.cs" Inherits="Scoreboard.WebServices.Global" Language="C#" %>
