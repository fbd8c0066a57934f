<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_view.aspx.cs" Inherits="TimeWork.page_report_view" %>
