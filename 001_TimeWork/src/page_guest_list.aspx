<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_guest_list.aspx.cs" Inherits="TimeWork.page_guest_list" %>
