<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_meet_view.aspx.cs" Inherits="TimeWork.page_meet_view" %>
