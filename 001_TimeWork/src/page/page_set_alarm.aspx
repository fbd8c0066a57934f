<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_set_alarm.aspx.cs" Inherits="TimeWork.page.page_set_alarm" %>
