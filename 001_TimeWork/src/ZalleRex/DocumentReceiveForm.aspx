<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DocumentReceiveForm.aspx.cs" Inherits="ZalleRex.DocumentReceiveForm" %>
