<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="condition.aspx.cs" Inherits="TimeWork.page_exp_condition" %>
