<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_overtime_list.aspx.cs" Inherits="TimeWork.page_overtime_list" %>
