<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_create.aspx.cs" Inherits="TimeWork.page_report_create" %>
