<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workgroup_list.aspx.cs" Inherits="TimeWork.page_workgroup_list" %>
