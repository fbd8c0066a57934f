<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance_new.aspx.cs" Inherits="TimeWork.page_performance_new" %>
<%@ Register Src="~/wuc_assign_unassign_select.ascx" TagPrefix="uc" TagName="wuc_assign_unassign_select" %>
<uc:wuc_assign_unassign_select runat="server" ID="wuc_assign_unassign_select" />
