<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_change_shift.aspx.cs" Inherits="TimeWork.page_request_change_shift" %>
