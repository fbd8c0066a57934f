<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_agent_new.cs" Inherits="TimeWork.page_agent_new" %>
