<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceConnectionForm.aspx.cs" Inherits="TimeWork.DeviceConnectionForm" %>
