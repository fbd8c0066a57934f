<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance_select.cs" Inherits="TimeWork.page_performance_select" %>
