<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="cartabl.aspx.cs" Inherits="TimeWork.page_cartabl" %>
