<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document.aspx.cs" Inherits="TimeWork.page.set_document" %>
<%@ Register Src="~/wuc_assign_unassign_select.ascx" TagPrefix="uc" TagName="wuc_assign_unassign_select" %>
<uc:wuc_assign_unassign_select runat="server" ID="wuc_assign_unassign_select" />
