<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_change_person.aspx.cs" Inherits="TimeWork.page_request_change_person" %>
