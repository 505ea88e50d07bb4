<%@ Page Title="تقویم رسمی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="OfficialCalender.aspx.cs" Inherits="SeldaFen.OfficialCalender" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تقویم رسمی</h3>
    <uc:Solarcalendar ID="Solarcalendar1" runat="server" />
</asp:Content>
