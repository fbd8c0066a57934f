<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_edit_time.aspx.cs" Inherits="TimeWork.page_edit_time" %>
