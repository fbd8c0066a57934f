<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="employment_add.aspx.cs" Inherits="TimeWork.page_personnel_employment_add" %>
