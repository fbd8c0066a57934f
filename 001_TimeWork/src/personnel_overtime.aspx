<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="personnel_overtime.aspx.cs" Inherits="TimeWork.page_personnel_overtime" %>
