<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="92-code.aspx.cs" Inherits="TimeWork.page_employment_new" %>
