<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="jetton_person_month.aspx.cs" Inherits="TimeWork.page_report_jetton_person_month" %>
