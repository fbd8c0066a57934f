<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DocumentReceiveScanner.aspx.cs" Inherits="ZalleRex.DocumentReceiveScanner" %>
