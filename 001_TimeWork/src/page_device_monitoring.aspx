<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_device_monitoring.aspx.cs" Inherits="TimeWork.page_device_monitoring" %>
