<%@ WebService Language="C#" CodeBehind="w_mail.asmx.cs" Class="TimeWork.ws_mail" %>
