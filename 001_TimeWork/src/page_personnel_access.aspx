<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_access.aspx.cs" Inherits="TimeWork.page_personnel_access" %>
