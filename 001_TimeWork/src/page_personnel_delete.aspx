<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_delete.cs" Inherits="TimeWork.page_personnel_delete" %>
