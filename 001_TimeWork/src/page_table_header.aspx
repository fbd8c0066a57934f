<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_table_header.aspx.cs" Inherits="TimeWork.page_table_header" %>
