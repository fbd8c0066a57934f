<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_access_level_new.aspx.cs" Inherits="TimeWork.page_access_level_new" %>
