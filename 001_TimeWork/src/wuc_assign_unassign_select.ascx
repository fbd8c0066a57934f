<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="wuc_assign_unassign_select.ascx.cs" Inherits="TimeWork.wuc_assign_unassign_select" %>
