<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_change_id.aspx.cs" Inherits="TimeWork.page_change_id" %>
