<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_add_time_group.aspx.cs" Inherits="TimeWork.page_add_time_group" %>
