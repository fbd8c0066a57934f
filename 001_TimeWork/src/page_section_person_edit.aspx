<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_section_person_edit.aspx.cs" Inherits="TimeWork.page_section_person_edit" %>
