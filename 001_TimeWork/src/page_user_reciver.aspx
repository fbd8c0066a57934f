<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_user_reciver.aspx.cs" Inherits="TimeWork.page_user_reciver" %>
