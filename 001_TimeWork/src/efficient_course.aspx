<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="efficient_course.aspx.cs" Inherits="TimeWork.page_efficient_course" %>
