<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_delete_time.aspx.cs" Inherits="TimeWork.page_delete_time" %>
