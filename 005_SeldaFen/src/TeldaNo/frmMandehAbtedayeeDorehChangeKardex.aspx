<%@ Page Title="تاریخ ابتدای دوره کاردکس" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMandehAbtedayeeDorehChangeKardex.aspx.cs" Inherits="SeldaFen.frmMandehAbtedayeeDorehChangeKardex" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تغییر تاریخ ابتدای دوره کاردکس</h3>
    <table class="form">
        <tr>
            <td>تاریخ ابتدای دوره</td>
            <td><asp:Label ID="lblDorehDate" runat="server" /></td>
        </tr>
        <tr>
            <td>تاریخ ابتدای دوره کاردکس</td>
            <td><asp:Label ID="lblKardexDorehDate" runat="server" /></td>
        </tr>
        <tr>
            <td>تاریخ جدید</td>
            <td><zr:DatePicker ID="date" runat="server" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" ForeColor="Red" /><br />
    <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
</asp:Content>
