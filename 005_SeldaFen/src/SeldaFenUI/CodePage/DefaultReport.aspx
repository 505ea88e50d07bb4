<%@ Page Title="گزارش ها" Language="C#" MasterPageFile="~/SeldaFenUI/ReportMaster.master" AutoEventWireup="true" CodeBehind="DefaultReport.aspx.cs" Inherits="SeldaFen.DefaultReport" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>گزارش ها</h3>
    <p>گزارش ها از منوی بالای صفحه در دسترس اند.</p>
</asp:Content>
