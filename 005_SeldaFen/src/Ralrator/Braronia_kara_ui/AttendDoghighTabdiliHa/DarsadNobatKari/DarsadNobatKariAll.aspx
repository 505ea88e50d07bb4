<%@ Page Title="درصد نوبت کاری همه پرسنل" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="DarsadNobatKariAll.aspx.cs" Inherits="SeldaFen.DarsadNobatKariAll" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="درصد نوبت کاری همه پرسنل" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblTitle" runat="server" Text="درصد نوبت کاری همه پرسنل" AssociatedControlID="drpDarsadNobatKari" /></td>
            <td>
                <zr:DropDownList ID="drpDarsadNobatKari" runat="server">
                    <asp:ListItem Value="0" Text="0 درصد" />
                    <asp:ListItem Value="1" Text="10 درصد" />
                    <asp:ListItem Value="2" Text="15 درصد" />
                    <asp:ListItem Value="3" Text="22.5 درصد" />
                    <asp:ListItem Value="4" Text="سایر" />
                </zr:DropDownList>
            </td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMessage" runat="server" /></td>
        </tr>
    </table>
</asp:Content>
