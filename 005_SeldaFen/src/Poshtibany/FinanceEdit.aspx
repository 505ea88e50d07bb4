<%@ Page Title="ویرایش پارامتر" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/Apps/SeldaFen/FinanceEdit.aspx.cs" Inherits="SeldaFen.FinanceEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:Panel ID="PanEditParameter" runat="server">
        <table class="form">
            <tr>
                <td><asp:Label ID="labTitleVariable" runat="server" Text="متغیر" /></td>
                <td><asp:Label ID="labVariable" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label3" runat="server" Text="عنوان" AssociatedControlID="txtTitle" /></td>
                <td><asp:TextBox ID="txtTitle" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label4" runat="server" Text="عنوان فرعی" AssociatedControlID="txtSub_title" /></td>
                <td><asp:TextBox ID="txtSub_title" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label5" runat="server" Text="عنوان کوتاه" AssociatedControlID="txtOneTitle" /></td>
                <td><asp:TextBox ID="txtOneTitle" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label6" runat="server" Text="شماره در گزارش" AssociatedControlID="txtReport_No" /></td>
                <td><asp:TextBox ID="txtReport_No" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="labR_S_Type" runat="server" Text="نوع محاسبه" AssociatedControlID="drpR_S_Type" /></td>
                <td>
                    <asp:DropDownList ID="drpR_S_Type" runat="server">
                        <asp:ListItem Value="1" Text="روز" />
                        <asp:ListItem Value="2" Text="ساعت" />
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td colspan="2"><asp:CheckBox ID="chboxRep_Active" runat="server" Text="نمایش در گزارش" /></td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
                    <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
                </td>
            </tr>
            <tr>
                <td colspan="2"><asp:Label ID="lblMsg" runat="server" /></td>
            </tr>
        </table>
    </asp:Panel>
</asp:Content>
