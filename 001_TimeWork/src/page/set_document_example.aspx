<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document_example.cs" Inherits="TimeWork.page.set_document_example" %>
