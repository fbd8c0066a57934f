<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ManagePerson.aspx.cs" Inherits="TimeWork.ManagePerson" %>
