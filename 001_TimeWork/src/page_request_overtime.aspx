<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_overtime.aspx.cs" Inherits="TimeWork.page_request_overtime" %>
