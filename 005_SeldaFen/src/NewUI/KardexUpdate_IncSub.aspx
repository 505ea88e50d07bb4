<%@ Page Title="ویرایش افزایش / کاهش مرخصی" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="false" CodeBehind="../SeldaFen/KardexIns_IncSub.aspx.cs" Inherits="SeldaFen.KardexIns_IncSub" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdInDec" runat="server" />
    <asp:HiddenField ID="hdEmpNo" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="ویرایش افزایش / کاهش مرخصی" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblIsuDatex" runat="server" Text="تاریخ ثبت" /></td>
            <td><asp:Label ID="lblIsuDate" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardNoX" runat="server" Text="شماره کارت" /></td>
            <td><asp:Label ID="lblCardNo" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblFamilyX" runat="server" Text="نام" /></td>
            <td><asp:Label ID="lblFamily" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDateStart" runat="server" Text="تاریخ" /></td>
            <td><asp:Label ID="lblStartDate" runat="server" /> <asp:Label ID="lblIncDec" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:RadioButton ID="rdInc" runat="server" GroupName="IncDec" Text="افزایش" AutoPostBack="true" OnCheckedChanged="rdInc_CheckedChanged" />
                <asp:RadioButton ID="rdDec" runat="server" GroupName="IncDec" Text="کاهش" AutoPostBack="true" OnCheckedChanged="rdDec_CheckedChanged" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTimeInc" runat="server" Text="زمان افزایش" AssociatedControlID="txtIncTime" /></td>
            <td><zr:TextBox ID="txtIncTime" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTimeDec" runat="server" Text="زمان کاهش" AssociatedControlID="txtDecTime" /></td>
            <td><zr:TextBox ID="txtDecTime" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="بابت" AssociatedControlID="txtBabat" /></td>
            <td><zr:TextBox ID="txtBabat" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Label ID="lblMandeh" runat="server" />
                <uc:UcMessageBox ID="ucMsg" runat="server" />
                <asp:Label ID="lblMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td colspan="2"><zr:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" /></td>
        </tr>
    </table>
    <uc:UcConfirm ID="UcConfirm1" runat="server" />
</asp:Content>
