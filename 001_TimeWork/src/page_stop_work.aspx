<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_stop_work.aspx.cs" Inherits="TimeWork.page_stop_work" %>
