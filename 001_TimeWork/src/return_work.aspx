<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="return_work.aspx.cs" Inherits="TimeWork.page_return_work" %>
