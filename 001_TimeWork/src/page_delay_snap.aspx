<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_delay_snap.aspx.cs" Inherits="TimeWork.page_delay_snap" %>
