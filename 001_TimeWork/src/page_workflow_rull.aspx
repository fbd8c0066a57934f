<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow_rull.aspx.cs" Inherits="TimeWork.page_workflow_rull" %>
