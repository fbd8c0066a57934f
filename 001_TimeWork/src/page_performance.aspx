<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance.aspx.cs" Inherits="TimeWork.page_performance" %>
