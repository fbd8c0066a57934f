<%@ WebService Language="C#" CodeBehind="ws_mail.3.asmx.cs" Class="TimeWork.ws_mail" %>
