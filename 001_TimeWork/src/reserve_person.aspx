<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="reserve_person.aspx.cs" Inherits="TimeWork.page_report_reserve_person" %>
