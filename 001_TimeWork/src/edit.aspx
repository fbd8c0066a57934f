<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="edit.aspx.cs" Inherits="TimeWork.page_efficient_course_property_edit" %>
