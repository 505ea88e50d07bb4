<%@ Page Title="عدم دسترسی" Language="C#" MasterPageFile="~/WebComman/SeldaFenUI/SeldaFenUI/MainMasterLogin.Master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/CodePage/AccessDenied.aspx.cs" Inherits="SeldaFen.AccessDenied" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CpBody" runat="server">
    <div class="login">
        <h3>عدم دسترسی</h3>
        <asp:Label ID="lbl" runat="server" CssClass="message" />
        <p><a runat="server" href="~/LoginForms/Login.aspx">ورود به سامانه</a></p>
    </div>
</asp:Content>
