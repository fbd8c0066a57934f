<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_exp.aspx.cs" Inherits="TimeWork.page_personnel_exp" %>
