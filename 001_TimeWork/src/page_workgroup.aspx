<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workgroup.aspx.cs" Inherits="TimeWork.page_workgroup" %>
