<%@ Page Title="ارتباط با دستگاه ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/ReportsForm/acLogComm.aspx.cs" Inherits="SeldaFen.ReportsForm.acLogComm" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>ارتباط با دستگاه ها</h3>
</asp:Content>
