<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_import_data.cs" Inherits="TimeWork.page_import_data" %>
