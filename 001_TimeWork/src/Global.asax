<%@ Application Codebehind="Global.asax.cs" Inherits="TimeWork.Global" Language="C#" %>
