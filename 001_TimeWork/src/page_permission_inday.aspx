<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_permission_inday.cs" Inherits="TimeWork.page_permission_inday" %>
