<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LocationDataReceivingForm.cs" Inherits="TimeWork.page.DocumentsArchive.LocationDataReceivingForm" %>
