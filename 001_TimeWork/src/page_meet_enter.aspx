<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_meet_enter.aspx.cs" Inherits="TimeWork.page_meet_enter" %>
