<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_meet_ack.aspx.cs" Inherits="TimeWork.page_meet_ack" %>
