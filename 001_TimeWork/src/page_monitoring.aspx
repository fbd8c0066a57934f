<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_monitoring.aspx.cs" Inherits="TimeWork.page_monitoring" %>
