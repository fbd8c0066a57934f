<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job_chart.cs" Inherits="TimeWork.page_job_chart" %>
