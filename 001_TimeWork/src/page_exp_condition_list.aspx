<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_exp_condition_list.aspx.cs" Inherits="TimeWork.page_exp_condition_list" %>
