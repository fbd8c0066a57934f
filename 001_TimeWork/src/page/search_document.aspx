<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="search_document.aspx.cs" Inherits="TimeWork.page.search_document" %>
