<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_menu.aspx.cs" Inherits="TimeWork.page_food_menu" %>
