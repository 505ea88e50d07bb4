<%@ Page Title="روش محاسبه کارکرد" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="RavehsMohasebehKasrKarEdit.aspx.cs" Inherits="SeldaFen.RavehsMohasebehKasrKarEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="روش محاسبه کارکرد" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="نام و نام خانوادگی" /></td>
            <td><asp:Label ID="lblEmpName" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTitle" runat="server" Text="روش محاسبه کارکرد" AssociatedControlID="drpRaveshMohasebeKarkard" /></td>
            <td>
                <zr:DropDownList ID="drpRaveshMohasebeKarkard" runat="server">
                    <asp:ListItem Value="0" Text="بر اساس تردد" />
                    <asp:ListItem Value="1" Text="کارکرد ثابت" />
                    <asp:ListItem Value="2" Text="کارکرد دستی" />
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
