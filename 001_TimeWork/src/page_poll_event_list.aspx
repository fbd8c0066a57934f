<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_poll_event_list.aspx.cs" Inherits="TimeWork.page_poll_event_list" %>
