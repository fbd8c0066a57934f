<%@ Page Title="مانیتورینگ building control" Language="C#" MasterPageFile="~/Site.master" AutoEventWireup="true" CodeBehind="../ZalleRex/io-monitoring1.aspx.cs" Inherits="ZalleRex.page_io_monitoring" %>

<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>مانیتورینگ building control</h2>
    <div id="boxes" dir="rtl">
    </div>
</asp:Content>
