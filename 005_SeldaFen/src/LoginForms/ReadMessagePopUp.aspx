<%@ Page Title="پیام" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../WebApplication/LoginForms/ReadMessagePopUp.aspx.cs" Inherits="SeldaFen.LoginForms.ReadMessagePopUp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <table class="form">
        <tr>
            <td>فرستنده</td>
            <td><asp:TextBox ID="txtUserName" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>متن پیام</td>
            <td><asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="8" ReadOnly="true" /></td>
        </tr>
    </table>
</asp:Content>
