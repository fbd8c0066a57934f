<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_new.aspx.cs" Inherits="TimeWork.page_request_new" %>
