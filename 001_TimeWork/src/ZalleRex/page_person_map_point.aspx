<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_person_map_point.aspx.cs" Inherits="ZalleRex.page_person_map_point" %>
