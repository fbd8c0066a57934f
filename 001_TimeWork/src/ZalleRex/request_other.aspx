<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="request_other.aspx.cs" Inherits="ZalleRex.page_request_other" %>
