<%@ WebService Language="C#" CodeBehind="ws_mail.asmx.cs" Class="TimeWork.ws_mail" %>
