<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_month_limit.aspx.cs" Inherits="TimeWork.page_month_limit" %>
