<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_efficient_pattern_list.aspx.cs" Inherits="TimeWork.page_efficient_pattern_list" %>
