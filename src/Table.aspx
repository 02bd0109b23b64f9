<%@ Page Language="c#" AutoEventWireup="false" Codebehind="Table.aspx.cs" Inherits="vbNavigationSnippet.Table" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
    <head>
        <title>Table</title>
    </head>
    <body>
        <asp:Table id="Table1" runat="server" BorderWidth="1" GridLines="Both" CellPadding="4">
            <asp:TableHeaderRow>
                <asp:TableHeaderCell>Method</asp:TableHeaderCell>
                <asp:TableHeaderCell>Page</asp:TableHeaderCell>
            </asp:TableHeaderRow>
            <asp:TableRow>
                <asp:TableCell>Response.Redirect</asp:TableCell>
                <asp:TableCell>WebForm1.aspx</asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>Server.Transfer</asp:TableCell>
                <asp:TableCell>WebForm1.aspx</asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>Server.Execute</asp:TableCell>
                <asp:TableCell>Execute.aspx</asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>window.open</asp:TableCell>
                <asp:TableCell>NewWindow.aspx</asp:TableCell>
            </asp:TableRow>
        </asp:Table>
    </body>
</html>
