<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_items.cs" Inherits="TimeWork.page_items" %>
