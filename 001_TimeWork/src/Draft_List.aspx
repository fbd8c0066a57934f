<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Draft_List.aspx.cs" Inherits="TimeWork.DraftList" %>
