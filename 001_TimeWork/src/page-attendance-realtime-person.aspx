<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page-attendance-realtime-person.aspx.cs" Inherits="TimeWork.page_attendance_realtime_person" %>
