<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_request_time.cs" Inherits="TimeWork.page_request_time" %>
