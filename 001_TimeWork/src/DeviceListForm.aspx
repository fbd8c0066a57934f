<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceListForm.aspx.cs" Inherits="TimeWork.DeviceListForm" %>
