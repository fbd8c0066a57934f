<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DocumentsViewForm.aspx.cs" Inherits="TimeWork.DocumentsViewForm" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
