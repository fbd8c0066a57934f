<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceStatusForm.aspx.cs" Inherits="TimeWork.DeviceStatusForm" %>
