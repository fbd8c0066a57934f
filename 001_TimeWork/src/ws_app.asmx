<%@ WebService Language="C#" CodeBehind="ws_app.asmx.cs" Class="TimeWork.ws_app" %>
