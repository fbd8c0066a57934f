<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_change_password.aspx.cs" Inherits="TimeWork.page_change_password" %>
