<%@ Page Title="جابجایی گروه" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="Jabejaii.aspx.cs" Inherits="SeldaFen.Jabejaii" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <h3>جابجایی گروه</h3>
    <table class="form">
        <tr>
            <td>شماره کارت</td>
            <td>
                <asp:TextBox ID="txtEmpNo" runat="server" AutoPostBack="true" OnTextChanged="txtEmpNo_TextChanged" />
                <asp:Button ID="btnSearch" runat="server" Text="جستجو" />
                <asp:Label ID="lblName" runat="server" />
            </td>
        </tr>
        <tr>
            <td>گروه فعلی</td>
            <td><asp:TextBox ID="txtCurrentGroup" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>گروه جدید</td>
            <td><asp:DropDownList ID="drpGroups" runat="server" /></td>
        </tr>
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DatePickerStart" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:RadioButton ID="rdSanavi" runat="server" GroupName="Kind" Text="دائم" Checked="true" AutoPostBack="true" OnCheckedChanged="rdSanavi_CheckedChanged" />
                <asp:RadioButton ID="rdBemodat" runat="server" GroupName="Kind" Text="به مدت" AutoPostBack="true" OnCheckedChanged="rdBemodat_CheckedChanged" />
                <asp:TextBox ID="txtDuration" runat="server" Visible="false" />
                <asp:Label ID="lblRooz" runat="server" Text="روز" Visible="false" />
            </td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
