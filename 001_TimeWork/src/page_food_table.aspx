<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_table.aspx.cs" Inherits="TimeWork.page_food_table" %>
