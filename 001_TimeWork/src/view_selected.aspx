<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="view_selected.aspx.cs" Inherits="TimeWork.page_personnel_view_selected" %>
