<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_jetton_recived.aspx.cs" Inherits="TimeWork.page_report_jetton_recived" %>
