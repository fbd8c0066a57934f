<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_time_month.aspx.cs" Inherits="TimeWork.page_time_month" %>
