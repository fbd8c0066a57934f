<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow_new.aspx.cs" Inherits="TimeWork.page_workflow_new" %>
