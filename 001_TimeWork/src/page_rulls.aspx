<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_rulls.aspx.cs" Inherits="TimeWork.page_rulls" %>
