<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_message_view.aspx.cs" Inherits="TimeWork.page_message_view" %>
