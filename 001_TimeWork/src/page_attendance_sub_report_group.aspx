<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_attendance_sub_report_group.aspx.cs" Inherits="TimeWork.page_attendance_sub_report_group" %>
