<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_job_person_edit.cs" Inherits="TimeWork.page_job_person_edit" %>
