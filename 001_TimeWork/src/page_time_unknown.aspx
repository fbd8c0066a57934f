<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_time_unknown.aspx.cs" Inherits="TimeWork.page_time_unknown" %>
