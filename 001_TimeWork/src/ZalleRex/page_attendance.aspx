<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_attendance.aspx.cs" Inherits="ZalleRex.page_attendance" %>
