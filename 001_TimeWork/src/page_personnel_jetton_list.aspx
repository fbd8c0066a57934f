<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_jetton_list.aspx.cs" Inherits="TimeWork.page_personnel_jetton_list" %>
