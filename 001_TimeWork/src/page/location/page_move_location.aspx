<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_move_location.cs" Inherits="TimeWork.page.location.page_move_location" %>
