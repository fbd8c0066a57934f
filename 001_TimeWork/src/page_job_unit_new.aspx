<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job_unit_new.aspx.cs" Inherits="TimeWork.page_job_unit_new" %>
