<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_permission_daily.aspx.cs" Inherits="TimeWork.page_permission_daily" %>
