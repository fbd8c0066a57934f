<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_poll.aspx.cs" Inherits="TimeWork.page_poll" %>
