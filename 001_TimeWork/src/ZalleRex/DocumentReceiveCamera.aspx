<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DocumentReceiveCamera.aspx.cs" Inherits="ZalleRex.DocumentReceiveCamera" %>
