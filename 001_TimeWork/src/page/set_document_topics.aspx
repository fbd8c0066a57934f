<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document_topics.cs" Inherits="TimeWork.page.set_document_topics" %>
