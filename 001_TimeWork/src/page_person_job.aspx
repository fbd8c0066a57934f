<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_person_job.aspx.cs" Inherits="TimeWork.page_person_job" %>
