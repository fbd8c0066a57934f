<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance_sub.aspx.cs" Inherits="TimeWork.page_performance_sub" %>
