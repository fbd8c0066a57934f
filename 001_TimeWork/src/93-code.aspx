<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="93-code.aspx.cs" Inherits="TimeWork.page_section_new" %>
