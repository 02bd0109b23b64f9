<%@ Page Language="c#" AutoEventWireup="false" Codebehind="Execute.aspx.cs" Inherits="vbNavigationSnippet.Execute" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
    <head>
        <title>Execute</title>
    </head>
    <body>
        <form id="Form1" method="post" runat="server">
            <p>Server.Execute runs Table.aspx and puts what it writes into this page.</p>
            <asp:Button id="butExecute" runat="server" Text="Execute Table.aspx"></asp:Button>
            <asp:Literal id="litTable" runat="server"></asp:Literal>
        </form>
    </body>
</html>
