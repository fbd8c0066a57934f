<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document_tags.cs" Inherits="TimeWork.page.set_document_tags" %>
