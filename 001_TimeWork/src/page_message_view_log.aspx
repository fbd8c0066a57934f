<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_message_view_log.aspx.cs" Inherits="TimeWork.page_message_view_log" %>
