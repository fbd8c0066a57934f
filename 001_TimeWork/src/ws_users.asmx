<%@ WebService Language="C#" CodeBehind="ws_users.asmx.cs" Class="TimeWork.ws_users" %>
