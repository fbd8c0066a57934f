<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_employment_list.aspx.cs" Inherits="TimeWork.page_employment_list" %>
