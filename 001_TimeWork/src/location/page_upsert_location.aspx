<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_upsert_location.aspx.cs" Inherits="TimeWork.location.page_upsert_location" %>
