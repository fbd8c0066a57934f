<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_delay_snap_list.aspx.cs" Inherits="TimeWork.page_delay_snap_list" %>
