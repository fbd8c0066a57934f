<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_guest.aspx.cs" Inherits="TimeWork.page_guest" %>
