<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_material_list.aspx.cs" Inherits="TimeWork.page_material_list" %>
