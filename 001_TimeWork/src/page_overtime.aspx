<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_overtime.aspx.cs" Inherits="TimeWork.page_overtime" %>
