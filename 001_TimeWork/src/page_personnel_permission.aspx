<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_permission.aspx.cs" Inherits="TimeWork.page_personnel_permission" %>
