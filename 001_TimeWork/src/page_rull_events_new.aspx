<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_rull_events_new.aspx.cs" Inherits="TimeWork.page_rull_events_new" %>
