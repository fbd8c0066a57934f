<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance_view.cs" Inherits="TimeWork.page_performance_view" %>
