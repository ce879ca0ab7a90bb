<%@ Application Codebehind="Global.asax.cs" Inherits="BRALANOR.Web.Global" Language="C#" %>
