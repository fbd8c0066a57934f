<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_performance_course_new.cs" Inherits="TimeWork.page_performance_course_new" %>
