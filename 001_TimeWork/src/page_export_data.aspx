<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_export_data.cs" Inherits="TimeWork.page_export_data" %>
