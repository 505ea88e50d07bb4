<%@ Page Title="سامانه حضور و غیاب" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="Ralrator/Braronia_kara_ui/Default.aspx.cs" Inherits="SeldaFen.Default" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:Panel ID="pnlMain" runat="server">
        <h3>سامانه حضور و غیاب</h3>
        <p>کارهای سامانه از منوی بالای صفحه در دسترس اند.</p>
    </asp:Panel>
</asp:Content>
