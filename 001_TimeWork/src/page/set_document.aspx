<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document.aspx.cs" Inherits="TimeWork.page.set_document" %>
