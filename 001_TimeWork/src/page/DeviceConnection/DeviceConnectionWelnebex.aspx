<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceConnectionWelnebex.cs" Inherits="TimeWork.page.DeviceConnection.DeviceConnectionWelnebex" %>
