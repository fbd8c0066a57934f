<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="smsLog.aspx.cs" Inherits="TimeWork.SmsLogForm" %>
