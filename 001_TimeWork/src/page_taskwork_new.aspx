<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_taskwork_new.aspx.cs" Inherits="TimeWork.page_taskwork_new" %>
