<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_message_new.aspx.cs" Inherits="TimeWork.page_message_new" %>
