<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_reserve_single_daily.aspx.cs" Inherits="TimeWork.page_food_reserve_single_daily" %>
