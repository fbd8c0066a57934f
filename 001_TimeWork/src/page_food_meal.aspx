<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_meal.aspx.cs" Inherits="TimeWork.page_food_meal" %>
