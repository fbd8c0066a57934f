<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_shift.aspx.cs" Inherits="TimeWork.page_shift" %>
