<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_cardex_leave.cs" Inherits="TimeWork.page_cardex_leave" %>
