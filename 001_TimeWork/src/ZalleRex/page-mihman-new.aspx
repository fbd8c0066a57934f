<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page-mihman-new.aspx.cs" Inherits="ZalleRex.page_mihman_new" %>
