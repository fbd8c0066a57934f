<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_employment.aspx.cs" Inherits="TimeWork.page_employment" %>
