<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_mission_daily_report.cs" Inherits="TimeWork.page_request_mission_daily_report" %>
