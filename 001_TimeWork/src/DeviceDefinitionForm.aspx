<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeviceDefinitionForm.aspx.cs" Inherits="TimeWork.DeviceDefinitionForm" %>
