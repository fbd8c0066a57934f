<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_leave_incdec_group.aspx.cs" Inherits="ZalleRex.page_leave_incdec_group" %>
