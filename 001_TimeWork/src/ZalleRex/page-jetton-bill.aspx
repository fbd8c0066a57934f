<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page-jetton-bill.aspx.cs" Inherits="ZalleRex.page_jetton_bill" %>
