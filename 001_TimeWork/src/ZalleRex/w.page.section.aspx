<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="w.page.section.cs" Inherits="ZalleRex.page_person_section" %>
