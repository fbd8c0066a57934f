<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_attendance_realtime.aspx.cs" Inherits="TimeWork.page_attendance_realtime" %>
