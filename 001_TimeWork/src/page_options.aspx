<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_options.aspx.cs" Inherits="TimeWork.page_options" %>
