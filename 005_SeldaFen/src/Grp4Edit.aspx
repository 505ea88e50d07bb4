<%@ Page Title="گروه ویژه" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="Grp4Edit.aspx.cs" Inherits="SeldaFen.Grp4Edit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="گروه ویژه" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="کد گروه" AssociatedControlID="txtGradeNo" /></td>
            <td><zr:TextBox ID="txtGradeNo" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTitle" runat="server" Text="عنوان" AssociatedControlID="txtTitle" /></td>
            <td><zr:TextBox ID="txtTitle" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMessage" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
