<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceSettingsForm.cs" Inherits="TimeWork.page.DeviceConnection.DeviceSettingsForm" %>
