<%@ Page Title="خواندن پیام" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/CodePage/ReadMessage.aspx.cs" Inherits="SeldaFen.LoginForms.ReadMessage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>خواندن پیام</h3>
    <table>
        <tr>
            <td>فرستنده</td>
            <td><asp:TextBox ID="txtUserName" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>پیام</td>
            <td><asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="5" Columns="50" ReadOnly="true" /></td>
        </tr>
        <tr id="trAnswer1" runat="server" visible="false">
            <td>پاسخ</td>
            <td><asp:TextBox ID="txtAnswer" runat="server" TextMode="MultiLine" Rows="5" Columns="50" /></td>
        </tr>
        <tr id="trAnswer" runat="server" visible="false">
            <td></td>
            <td><asp:Button ID="btnSend" runat="server" Text="ارسال پاسخ" OnClick="btnSend_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="پاسخ" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
</asp:Content>
