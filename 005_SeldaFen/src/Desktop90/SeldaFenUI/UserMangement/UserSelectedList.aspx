<%@ Page Title="پرسنل انتخاب شده" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="UserSelectedList.aspx.cs" Inherits="SeldaFen.UserSelectedList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>پرسنل انتخاب شده</h3>
    <uc:UCEmplouyeeSelected ID="UCEmplouyeeSelected1" runat="server" />
</asp:Content>
