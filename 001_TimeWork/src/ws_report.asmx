<%@ WebService Language="C#" CodeBehind="ws_report.asmx.cs" Class="TimeWork.ws_report" %>
