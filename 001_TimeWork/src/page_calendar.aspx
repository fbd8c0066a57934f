<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_calendar.aspx.cs" Inherits="TimeWork.page_calendar" %>
