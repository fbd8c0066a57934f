<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="test_WebServiceClient.aspx.cs" Inherits="TimeWork.test_WebServiceClient" %>
