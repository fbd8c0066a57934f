<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_option.aspx.cs" Inherits="TimeWork.page_report_option" %>
