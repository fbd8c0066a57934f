<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_delivery.aspx.cs" Inherits="TimeWork.page_food_delivery" %>
