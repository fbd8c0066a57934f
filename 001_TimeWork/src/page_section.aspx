<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_section.aspx.cs" Inherits="TimeWork.page_section" %>
