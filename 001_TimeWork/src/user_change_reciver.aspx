<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user_change_reciver.aspx.cs" Inherits="TimeWork.page_user_change_reciver" %>
