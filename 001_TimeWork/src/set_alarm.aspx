<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_alarm.aspx.cs" Inherits="TimeWork.set_alarm" %>
