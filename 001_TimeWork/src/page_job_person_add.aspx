<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job_person_add.cs" Inherits="TimeWork.page_job_person_add" %>
<%@ Register Src="~/user_control/wuc_personnel_select.ascx" TagPrefix="uc" TagName="wuc_personnel_select" %>
<uc:wuc_personnel_select ID="wuc_personnel_select" runat="server" />
