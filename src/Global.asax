<%@ Application Codebehind="Global.asax.cs" Inherits="vbNavigationSnippet.Global" %>
