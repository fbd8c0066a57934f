<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_select.aspx.cs" Inherits="TimeWork.page_personnel_select" %>
