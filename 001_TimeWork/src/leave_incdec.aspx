<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="leave_incdec.aspx.cs" Inherits="TimeWork.page_leave_incdec" %>
