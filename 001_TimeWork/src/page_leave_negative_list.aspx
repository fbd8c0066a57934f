<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_leave_negative_list.cs" Inherits="TimeWork.page_leave_negative_list" %>
