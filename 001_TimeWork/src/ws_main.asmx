<%@ WebService Language="C#" CodeBehind="ws_main.asmx.cs" Class="TimeWork.ws_main" %>
