<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="request_mail_setting.aspx.cs" Inherits="TimeWork.page_request_mail_setting" %>
