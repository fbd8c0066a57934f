<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_mission_inday.aspx.cs" Inherits="TimeWork.page_request_mission_inday" %>
