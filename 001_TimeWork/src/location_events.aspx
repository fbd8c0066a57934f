<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="location_events.aspx.cs" Inherits="TimeWork.page_location_events" %>
