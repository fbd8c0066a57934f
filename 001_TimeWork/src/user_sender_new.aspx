<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user_sender_new.aspx.cs" Inherits="TimeWork.page_user_sender_new" %>
