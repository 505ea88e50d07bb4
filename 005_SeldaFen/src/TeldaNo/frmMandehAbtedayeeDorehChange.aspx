<%@ Page Title="تغییر مانده ابتدای دوره" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="frmMandehAbtedayeeDorehChange.aspx.cs" Inherits="SeldaFen.frmMandehAbtedayeeDorehChange" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <table class="form">
            <tr>
                <td>مانده تا تاریخ</td>
                <td><asp:Label ID="lblDate" runat="server" /></td>
            </tr>
            <tr>
                <td>مانده</td>
                <td>
                    <asp:DropDownList ID="drpSign" runat="server">
                        <asp:ListItem Value="+" Text="+" />
                        <asp:ListItem Value="-" Text="-" />
                    </asp:DropDownList>
                    <zr:TextBox ID="txtMandeh" runat="server" />
                    <zr:TextBox ID="txtMandehPure" runat="server" />
                </td>
            </tr>
            <tr>
                <td colspan="2"><asp:Label ID="lblMsg" runat="server" /></td>
            </tr>
            <tr>
                <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
            </tr>
        </table>
    </asp:Panel>
</asp:Content>
