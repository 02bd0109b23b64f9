<%@ Page Language="c#" AutoEventWireup="false" Codebehind="WebForm2.aspx.cs" Inherits="vbNavigationSnippet.WebForm2" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
    <head>
        <title>Destination</title>
    </head>
    <body>
        <form id="Form1" method="post" runat="server">
            <input id="butBack" type="button" value="Back" onclick="history.back()" runat="server">
        </form>
    </body>
</html>
