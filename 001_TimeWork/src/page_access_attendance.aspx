<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_access_attendance.aspx.cs" Inherits="TimeWork.page_access_attendance" %>
<html>
<head runat="server"><title></title></head>
<body></body>
</html>
