<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_meet_exit.aspx.cs" Inherits="TimeWork.page_meet_exit" %>
