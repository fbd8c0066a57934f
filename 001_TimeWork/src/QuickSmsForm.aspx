<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QuickSmsForm.aspx.cs" Inherits="TimeWork.QuickSmsForm" %>
