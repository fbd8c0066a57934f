<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job_unit.cs" Inherits="TimeWork.page_job_unit" %>
