<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_workgroup_shift.aspx.cs" Inherits="TimeWork.page_workgroup_shift" %>
