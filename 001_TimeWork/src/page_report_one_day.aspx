<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_one_day.aspx.cs" Inherits="TimeWork.page_report_one_day" %>
