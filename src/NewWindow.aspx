<%@ Page Language="c#" AutoEventWireup="false" Codebehind="NewWindow.aspx.cs" Inherits="vbNavigationSnippet.NewWindow" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
    <head>
        <title>NewWindow</title>
    </head>
    <body>
        <form id="Form1" method="post" runat="server">
            <input id="Button1" type="button" value="Open Destination.aspx in a new window" runat="server"
                onclick='<%# System.String.Format("window.open(\"{0}\", \"_blank\", \"top={1},left={2},width={3},height={4},channelmode={5},directories={6},fullscreen={7},location={8},resizable={9},scrollbars={10},status={11},titlebar={12},toolbar={13},menubar={14}\")", urlTarget.URL, urlTarget.Top, urlTarget.Left, urlTarget.Width, urlTarget.Height, urlTarget.ChannelMode, urlTarget.Directories, urlTarget.FullScreen, urlTarget.Location, urlTarget.Resizable, urlTarget.ScrollBars, urlTarget.Status, urlTarget.TitleBar, urlTarget.ToolBar, urlTarget.MenuBar) %>'>
        </form>
    </body>
</html>
