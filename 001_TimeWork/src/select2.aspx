<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="select2.aspx.cs" Inherits="TimeWork.page_personnel_select2" %>
