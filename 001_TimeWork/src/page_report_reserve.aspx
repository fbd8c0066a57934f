<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_reserve.aspx.cs" Inherits="TimeWork.page_report_reserve" %>
