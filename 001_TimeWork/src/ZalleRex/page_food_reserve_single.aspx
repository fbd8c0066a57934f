<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_reserve_single.aspx.cs" Inherits="ZalleRex.page_food_reserve_single" %>
