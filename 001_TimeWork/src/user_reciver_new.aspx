<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user_reciver_new.aspx.cs" Inherits="TimeWork.page_user_reciver_new" %>
