<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_message.aspx.cs" Inherits="TimeWork.page_message" %>
