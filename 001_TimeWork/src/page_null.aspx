<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_null.aspx.cs" Inherits="TimeWork.page_null" %>
