<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_timesheet.cs" Inherits="TimeWork.page_timesheet" %>
