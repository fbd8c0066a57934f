<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_taskwork.aspx.cs" Inherits="TimeWork.page_taskwork" %>
