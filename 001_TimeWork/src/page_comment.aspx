<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_comment.aspx.cs" Inherits="TimeWork.page_comment" %>
