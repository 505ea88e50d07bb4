<%@ Page Title="ورود به سامانه" Language="C#" MasterPageFile="~/WebComman/SeldaFenUI/SeldaFenUI/MainMasterLogin.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/Login.aspx.cs" Inherits="SeldaFen.Login" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CpBody" runat="server">
    <uc:Login ID="Login1" runat="server" />
</asp:Content>
