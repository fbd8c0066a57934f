<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_permission_inday_list.cs" Inherits="TimeWork.page_permission_inday_list" %>
