<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="report_request.aspx.cs" Inherits="TimeWork.page_report_request" %>
