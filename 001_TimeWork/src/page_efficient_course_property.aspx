<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_efficient_course_property.aspx.cs" Inherits="TimeWork.page_efficient_course_property" %>
