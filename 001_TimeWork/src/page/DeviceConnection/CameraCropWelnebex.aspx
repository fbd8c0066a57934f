<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CameraCropWelnebex.cs" Inherits="TimeWork.page.DeviceConnection.CameraCropWelnebex" %>
