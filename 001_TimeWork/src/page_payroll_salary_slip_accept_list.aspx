<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="TimeWork.page_payroll_salary_slip_accept_list" %>
<html><head runat="server"><title></title></head><body></body></html>
