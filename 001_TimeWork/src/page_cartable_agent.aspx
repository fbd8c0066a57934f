<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_cartable_agent.aspx.cs" Inherits="TimeWork.page_cartable_agent" %>
