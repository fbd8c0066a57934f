<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_others.aspx.cs" Inherits="TimeWork.page_request_others" %>
