<%@ Page Title="خدمات پرسنل" Language="C#" MasterPageFile="~/IsSelf/IsSelfMaster.Master" AutoEventWireup="true" CodeBehind="ISelfDefault.aspx.cs" Inherits="SeldaFen.ISelfDefault" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>خدمات پرسنل</h3>
    <table>
        <tr>
            <td><asp:Button ID="btnMain" runat="server" Text="کارکرد روزانه" OnClick="btnMain_Click" /></td>
        </tr>
        <tr>
            <td><asp:Button ID="btnKarKerd" runat="server" Text="گزارش کارکرد" OnClick="btnKarKerd_Click" /></td>
        </tr>
        <tr>
            <td><asp:Button ID="btnTaradod" runat="server" Text="کارت تردد" OnClick="btnTaradod_Click" /></td>
        </tr>
        <tr>
            <td><asp:Button ID="btnKardex" runat="server" Text="کاردکس مرخصی" OnClick="btnKardex_Click" /></td>
        </tr>
        <tr>
            <td><asp:Button ID="btnMamoriat" runat="server" Text="لیست ماموریت ها" OnClick="btnMamoriat_Click" /></td>
        </tr>
        <tr>
            <td><asp:Button ID="btnSayer" runat="server" Text="لیست مرخصی ها" OnClick="btnSayer_Click" /></td>
        </tr>
    </table>
</asp:Content>
