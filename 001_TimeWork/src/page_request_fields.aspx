<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_fields.cs" Inherits="TimeWork.page_request_fields" %>
