<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="reserve_food.aspx.cs" Inherits="TimeWork.page_report_reserve_food" %>
