<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_personnel_location_free.aspx.cs" Inherits="ZalleRex.page_personnel_location_free" %>
