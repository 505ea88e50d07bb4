<%@ Page Title="نوع ماموریت" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="MamTypeEdit.aspx.cs" Inherits="SeldaFen.MamTypeEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>نوع ماموریت</h3>
</asp:Content>
