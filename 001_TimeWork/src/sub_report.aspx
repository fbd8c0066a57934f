<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sub_report.aspx.cs" Inherits="TimeWork.page_sub_report" %>
