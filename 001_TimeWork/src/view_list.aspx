<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="view_list.aspx.cs" Inherits="TimeWork.page_view_list" %>
