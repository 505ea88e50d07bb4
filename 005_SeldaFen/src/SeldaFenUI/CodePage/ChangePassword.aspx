<%@ Page Title="تغییر رمز عبور" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="SeldaFen.ChangePassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="تغییر رمز عبور" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="Label3" runat="server" Text="نام کاربری" /></td>
            <td><asp:Label ID="lblUserName" runat="server" /> <asp:Label ID="lblName" runat="server" /></td>
        </tr>
        <tr>
            <td>رمز فعلی</td>
            <td>
                <zr:TextBox ID="txtOldPass" runat="server" TextMode="Password" />
                <asp:RequiredFieldValidator ID="RqOld" runat="server" ControlToValidate="txtOldPass" Display="Dynamic" ErrorMessage="*" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="رمز جدید" AssociatedControlID="txtNewPass" /></td>
            <td>
                <zr:TextBox ID="txtNewPass" runat="server" TextMode="Password" MaxLength="15" />
                <asp:RequiredFieldValidator ID="RqNew" runat="server" ControlToValidate="txtNewPass" Display="Dynamic" ErrorMessage="*" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="تکرار رمز جدید" AssociatedControlID="txtRepeat" /></td>
            <td>
                <zr:TextBox ID="txtRepeat" runat="server" TextMode="Password" MaxLength="15" />
                <asp:RequiredFieldValidator ID="RqRepeat" runat="server" ControlToValidate="txtRepeat" Display="Dynamic" ErrorMessage="*" />
            </td>
        </tr>
        <tr>
            <td colspan="2"><uc:UcMessageBox ID="UcMessageBox1" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="تایید" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
