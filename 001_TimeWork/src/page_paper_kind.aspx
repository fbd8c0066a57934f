<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_paper_kind.aspx.cs" Inherits="TimeWork.page_paper_kind" %>
