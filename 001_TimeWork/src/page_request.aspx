<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request.aspx.cs" Inherits="TimeWork.page_request" %>
