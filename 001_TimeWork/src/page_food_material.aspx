<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="page_food_material.aspx.cs" Inherits="TimeWork.page_food_material" %>
