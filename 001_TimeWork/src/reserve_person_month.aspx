<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="reserve_person_month.aspx.cs" Inherits="TimeWork.page_report_reserve_person_month" %>
