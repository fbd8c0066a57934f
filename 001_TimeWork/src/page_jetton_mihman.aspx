<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_jetton_mihman.cs" Inherits="TimeWork.page_jetton_mihman" %>
