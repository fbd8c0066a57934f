<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="wuc_personnel_select.ascx.cs" Inherits="TimeWork.user_control.wuc_personnel_select" %>
