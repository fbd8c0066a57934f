<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PersonManageWelnebex.cs" Inherits="TimeWork.page.DeviceConnection.PersonManageWelnebex" %>
