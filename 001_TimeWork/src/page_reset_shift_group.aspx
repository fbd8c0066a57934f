<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_reset_shift_group.aspx.cs" Inherits="TimeWork.page_reset_shift_group" %>
