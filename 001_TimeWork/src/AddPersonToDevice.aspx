<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddPersonToDevice.aspx.cs" Inherits="TimeWork.AddPersonToDevice" %>
