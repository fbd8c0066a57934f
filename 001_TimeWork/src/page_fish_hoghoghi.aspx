<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_fish_hoghoghi.aspx.cs" Inherits="TimeWork.page_fish_hoghoghi" %>
