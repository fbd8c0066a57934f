<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_material_import.aspx.cs" Inherits="TimeWork.page_material_import" %>
