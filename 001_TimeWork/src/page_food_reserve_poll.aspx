<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_reserve_poll.aspx.cs" Inherits="TimeWork.page_food_reserve_poll" %>
