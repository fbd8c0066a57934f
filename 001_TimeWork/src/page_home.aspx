<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_home.aspx.cs" Inherits="TimeWork.page_home" %>
