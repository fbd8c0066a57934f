<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_permission_daily.aspx.cs" Inherits="TimeWork.page_request_permission_daily" %>
