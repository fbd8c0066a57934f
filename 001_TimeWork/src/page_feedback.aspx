<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_feedback.aspx.cs" Inherits="TimeWork.page_feedback" %>
