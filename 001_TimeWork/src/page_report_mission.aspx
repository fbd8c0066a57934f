<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_report_mission.aspx.cs" Inherits="TimeWork.page_report_mission" %>
