<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="set_document_person.cs" Inherits="TimeWork.page.set_document_person" %>
