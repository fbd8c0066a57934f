<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="person_employment.aspx.cs" Inherits="ZalleRex.page_person_employment" %>
