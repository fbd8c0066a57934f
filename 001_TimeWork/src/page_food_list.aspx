<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_list.aspx.cs" Inherits="TimeWork.page_food_list" %>
