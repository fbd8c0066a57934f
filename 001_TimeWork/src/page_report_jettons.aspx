<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_jettons.aspx.cs" Inherits="TimeWork.page_report_jettons" %>
