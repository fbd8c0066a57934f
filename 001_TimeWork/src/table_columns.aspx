<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="table_columns.aspx.cs" Inherits="TimeWork.page_table_columns" %>
