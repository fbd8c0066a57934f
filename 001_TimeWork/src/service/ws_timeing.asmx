<%@ WebService Language="C#" CodeBehind="ws_timeing.asmx.cs" Class="TimeWork.service.ws_timeing" %>
