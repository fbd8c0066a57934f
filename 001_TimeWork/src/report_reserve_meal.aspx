<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="report_reserve_meal.aspx.cs" Inherits="TimeWork.page_report_reserve_meal" %>
