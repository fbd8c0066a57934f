<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job.aspx.cs" Inherits="TimeWork.page_job" %>
