<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_rull_new.aspx.cs" Inherits="TimeWork.page_rull_new" %>
