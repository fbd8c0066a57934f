<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="main_app.aspx.cs" Inherits="TimeWork.main_app" %>
<html>
<head id="main_head" runat="server"><title></title></head>
<body></body>
</html>
