<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="view.2.aspx.cs" Inherits="TimeWork.page_poll_event_view" %>
