<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_camera.aspx.cs" Inherits="TimeWork.page_camera" %>
