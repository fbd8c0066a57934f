<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_food_poll.aspx.cs" Inherits="TimeWork.page_report_food_poll" %>
