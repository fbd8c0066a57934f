<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_leave_inday.aspx.cs" Inherits="TimeWork.page_request_leave_inday" %>
