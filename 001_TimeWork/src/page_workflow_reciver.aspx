<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow_reciver.aspx.cs" Inherits="TimeWork.page_workflow_reciver" %>
