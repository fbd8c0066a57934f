<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="location_event_view.aspx.cs" Inherits="TimeWork.page_location_event_view" %>
