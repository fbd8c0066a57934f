<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workflow_sms.aspx.cs" Inherits="TimeWork.page_workflow_sms" %>
