<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_dynamic.aspx.cs" Inherits="TimeWork.page_report_dynamic" %>
