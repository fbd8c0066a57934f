<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_permission_daily_list.cs" Inherits="TimeWork.page_permission_daily_list" %>
