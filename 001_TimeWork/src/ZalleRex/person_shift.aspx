<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="person_shift.aspx.cs" Inherits="ZalleRex.page_person_shift" %>
