<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="request_food_reserve.aspx.cs" Inherits="ZalleRex.page_request_food_reserve" %>
