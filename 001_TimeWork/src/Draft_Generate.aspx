<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Draft_Generate.aspx.cs" Inherits="TimeWork.DraftGenerate" %>
