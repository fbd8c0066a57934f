<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_jetton_options.aspx.cs" Inherits="TimeWork.page_jetton_options" %>
