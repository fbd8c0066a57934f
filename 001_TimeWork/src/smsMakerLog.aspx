<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="smsMakerLog.aspx.cs" Inherits="TimeWork.SmsMakerLog" %>
