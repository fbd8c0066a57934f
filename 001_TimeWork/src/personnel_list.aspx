<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="personnel_list.aspx.cs" Inherits="TimeWork.page_personnel_list" %>
