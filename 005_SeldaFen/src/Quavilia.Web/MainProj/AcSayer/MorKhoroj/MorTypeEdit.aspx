<%@ Page Title="فعال / غیر فعال کردن نوع مرخصی" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="MorTypeEdit.aspx.cs" Inherits="SeldaFen.MorTypeEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>فعال / غیر فعال کردن نوع مرخصی</h3>
    <table class="form">
        <tr>
            <td>عنوان</td>
            <td><asp:Label ID="lblTitle" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:RadioButtonList ID="rdActiveDisactive" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="فعال" Selected="True" />
                    <asp:ListItem Value="1" Text="غیر فعال" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td colspan="2"><uc:UcMessageBox ID="Ucmsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
