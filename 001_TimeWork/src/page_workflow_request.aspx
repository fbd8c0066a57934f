<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow_request.aspx.cs" Inherits="TimeWork.page_workflow_request" %>
