<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_reserve_group.aspx.cs" Inherits="ZalleRex.page_food_reserve_group" %>
