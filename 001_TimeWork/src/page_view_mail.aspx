<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_view_mail.aspx.cs" Inherits="TimeWork.page_view_mail" %>
