<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../Controls/04.ascx.cs" Inherits="Scoreboard.WebServices.resources.Controls._04" %>
<h2>404 - Page Not Found</h2>
<p>The page you asked for does not exist. Choose a page from the menu.</p>
