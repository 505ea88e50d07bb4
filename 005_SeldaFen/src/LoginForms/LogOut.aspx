<%@ Page Title="خروج" Language="C#" MasterPageFile="~/WebComman/SeldaFenUI/SeldaFenUI/MainMasterLogin.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/LogOut.aspx.cs" Inherits="SeldaFen.LogOut" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CpBody" runat="server">
    <uc:UcLogout ID="UcLogout1" runat="server" />
</asp:Content>
