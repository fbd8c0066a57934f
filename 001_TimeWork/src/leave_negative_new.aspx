<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="leave_negative_new.aspx.cs" Inherits="TimeWork.page_leave_negative_new" %>
