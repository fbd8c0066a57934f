<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_material.aspx.cs" Inherits="TimeWork.page_material" %>
