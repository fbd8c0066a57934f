<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow.aspx.cs" Inherits="TimeWork.page_workflow" %>
