<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food.aspx.cs" Inherits="TimeWork.page_food" %>
