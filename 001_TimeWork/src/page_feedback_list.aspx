<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_feedback_list.aspx.cs" Inherits="TimeWork.page_feedback_list" %>
