<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Login.ascx.cs" Inherits="SeldaFen.UserControls.Login" %>
<div class="login">
    <table>
        <tr>
            <td><asp:Label ID="lblUserNameCaption" runat="server" AssociatedControlID="txtUserName" Text="نام کاربری" /></td>
            <td><asp:TextBox ID="txtUserName" runat="server" MaxLength="50" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblPasswordCaption" runat="server" AssociatedControlID="txtPassword" Text="رمز عبور" /></td>
            <td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" MaxLength="50" /></td>
        </tr>
        <tr>
            <td></td>
            <td><asp:Button ID="btnLogin" runat="server" Text="ورود" OnClick="btnLogin_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMessage" runat="server" CssClass="message" />
</div>
