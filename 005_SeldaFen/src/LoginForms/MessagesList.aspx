<%@ Page Title="پیام ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/CodePage/MessagesList.aspx.cs" Inherits="SeldaFen.LoginForms.MessagesList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>پیام ها</h3>
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
</asp:Content>
