<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="personnel_add.aspx.cs" Inherits="TimeWork.page_section_person_add" %>
