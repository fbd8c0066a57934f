<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_q.aspx.cs" Inherits="TimeWork.page_q" %>
