<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../WEB/SeldaFenUI/UserControls/UcMessageBox.ascx.cs" Inherits="SeldaFen.UserControls.UcMessageBox" %>
<asp:Label ID="lblMessage" runat="server" />
