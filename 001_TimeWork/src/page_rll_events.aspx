<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_rll_events.aspx.cs" Inherits="TimeWork.page_rull_events" %>
