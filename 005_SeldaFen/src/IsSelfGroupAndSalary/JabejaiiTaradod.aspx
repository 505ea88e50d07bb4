<%@ Page Title="جابجایی گروه" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="JabejaiiTaradod.aspx.cs" Inherits="SeldaFen.JabejaiiTaradod" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>جابجایی گروه</h3>
    <table class="form">
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="dateFrom" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>گروه جدید</td>
            <td><asp:DropDownList ID="drpGroups" runat="server" /></td>
        </tr>
        <tr>
            <td>مدت (روز)</td>
            <td><asp:TextBox ID="txtDuration" runat="server" Text="0" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
