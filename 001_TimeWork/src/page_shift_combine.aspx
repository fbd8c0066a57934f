<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_shift_combine.aspx.cs" Inherits="TimeWork.page_shift_combine" %>
