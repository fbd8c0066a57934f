<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="TimeWork.page_report_workflow" %>
<html><head runat="server"><title></title></head><body></body></html>
