<%@ Page Language="c#" AutoEventWireup="false" Codebehind="WebForm1.aspx.cs" Inherits="vbNavigationSnippet.WebForm1" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
    <head>
        <title>WebForm1</title>
    </head>
    <body>
        <form id="Form1" method="post" runat="server">
            <p>Text to hand on: <asp:TextBox id="TextBox1" runat="server"></asp:TextBox></p>
            <p><asp:LinkButton id="LinkButton1" runat="server">Response.Redirect to Destination.aspx</asp:LinkButton></p>
            <p>Server.Transfer to Destination.aspx, with this form kept:
                <asp:ImageButton id="imgTransfer" runat="server" ImageUrl="transfer.png" AlternateText="Server.Transfer"></asp:ImageButton></p>
        </form>
    </body>
</html>
