<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_table_fields.cs" Inherits="TimeWork.page_table_fields" %>
