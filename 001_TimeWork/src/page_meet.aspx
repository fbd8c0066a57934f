<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_meet.aspx.cs" Inherits="TimeWork.page_meet" %>
