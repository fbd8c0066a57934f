<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_single.aspx.cs" Inherits="TimeWork.personnel_single.page_personnel_single" %>
