<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_change_time.aspx.cs" Inherits="TimeWork.page_change_time" %>
