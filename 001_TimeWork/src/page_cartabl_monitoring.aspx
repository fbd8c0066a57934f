<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_cartabl_monitoring.aspx.cs" Inherits="TimeWork.page_cartabl_monitoring" %>
