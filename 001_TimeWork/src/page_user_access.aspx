<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_user_access.aspx.cs" Inherits="TimeWork.page_user_access" %>
