<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_attendance_month.aspx.cs" Inherits="TimeWork.page_attendance_month" %>
