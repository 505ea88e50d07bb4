<%@ Page Title="نوع استخدام" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="EmployeeTypeEdit.aspx.cs" Inherits="SeldaFen.EmployeeTypeEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="فرم ثبت نوع استخدام" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="کد" AssociatedControlID="txtEmpTypeNo" /></td>
            <td><zr:TextBox ID="txtEmpTypeNo" runat="server" AutoPostBack="true" OnTextChanged="txtEmpTypeNo_TextChanged" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDutyKind" runat="server" Text="عنوان" AssociatedControlID="txtTitle" /></td>
            <td><zr:TextBox ID="txtTitle" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><uc:UcMessageBox ID="Ucmsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
</asp:Content>
