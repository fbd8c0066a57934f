<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_jetton_in_meal.aspx.cs" Inherits="TimeWork.page_report_jetton_in_meal" %>
