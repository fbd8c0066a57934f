<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_export_create.aspx.cs" Inherits="TimeWork.page_export_create" %>
