<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_shift_list.aspx.cs" Inherits="TimeWork.page_shift_list" %>
