<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_table.aspx.cs" Inherits="TimeWork.page_table" %>
