<%@ Page Title="کسر کار جبران شونده" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="KaseKarJobranShavanedehEdit.aspx.cs" Inherits="SeldaFen.KaseKarJobranShavanedehEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="کسر کار جبران شونده" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="نام و نام خانوادگی" /></td>
            <td><asp:Label ID="lblEmpName" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTitle" runat="server" Text="روزانه (ساعت:دقیقه)" AssociatedControlID="txtR" /></td>
            <td><zr:TextBox ID="txtR" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="ماهانه (ساعت:دقیقه)" AssociatedControlID="txtD" /></td>
            <td><zr:TextBox ID="txtD" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMessage" runat="server" /></td>
        </tr>
    </table>
</asp:Content>
