<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_view_generate.aspx.cs" Inherits="TimeWork.page_view_generate" %>
