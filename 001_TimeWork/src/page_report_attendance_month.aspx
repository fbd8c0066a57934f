<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_attendance_month.aspx.cs" Inherits="TimeWork.page_report_attendance_month" %>
