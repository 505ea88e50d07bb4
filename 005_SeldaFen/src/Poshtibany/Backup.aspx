<%@ Page Title="تهیه نسخه پشتیبان" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../Ralrator/Braronia_kara_ui/Poshtibany/Backup.aspx.cs" Inherits="SeldaFen.Poshtibany.Backup" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="تهیه نسخه پشتیبان" /></h3>
    <table>
        <tr>
            <td><asp:Label ID="lblName" runat="server" Text="نام فایل" AssociatedControlID="txtName" /></td>
            <td><asp:TextBox ID="txtName" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="مسیر" AssociatedControlID="txtPath" /></td>
            <td><asp:TextBox ID="txtPath" runat="server" /></td>
        </tr>
    </table>
    <asp:Button ID="btnOk" runat="server" Text="تهیه نسخه پشتیبان" OnClick="btnOk_Click" />
</asp:Content>
