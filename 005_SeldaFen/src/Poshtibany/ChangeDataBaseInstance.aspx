<%@ Page Title="تعریف پایگاه داده" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/Poshtibany/ChangeDataBaseInstance.aspx.cs" Inherits="SeldaFen.Poshtibany.ChangeDataBaseInstance" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="تعریف پایگاه داده" /></h3>
    <div>پایگاه داده فعلی: <asp:Label ID="lblCurrentDb" runat="server" /></div>
    <asp:RadioButtonList ID="RadioButtonListMain" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListMain_SelectedIndexChanged" />
    <asp:Label ID="lblMessage" runat="server" />
</asp:Content>
