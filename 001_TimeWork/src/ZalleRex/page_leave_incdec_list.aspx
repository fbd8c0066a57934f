<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_leave_incdec_list.aspx.cs" Inherits="ZalleRex.page_leave_incdec_list" %>
