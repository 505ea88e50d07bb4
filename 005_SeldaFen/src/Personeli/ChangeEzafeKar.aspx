<%@ Page Title="تغییر اضافه کار" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../RalviZa/RalviZa/Personeli/ChangeEzafeKar.aspx.cs" Inherits="SeldaFen.Personeli.ChangeEzafeKar" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تغییر اضافه کار</h3>
</asp:Content>
