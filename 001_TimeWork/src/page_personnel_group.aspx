<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_group.cs" Inherits="TimeWork.page_personnel_group" %>
