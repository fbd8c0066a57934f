<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_list.aspx.cs" Inherits="TimeWork.page_request_list" %>
