<%@ WebHandler Language="C#" CodeBehind="get_report.ashx.cs" Class="TimeWork.get_report" %>
