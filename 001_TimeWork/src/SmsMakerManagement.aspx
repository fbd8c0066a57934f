<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SmsMakerManagement.cs" Inherits="TimeWork.SmsMakerManagement" %>
