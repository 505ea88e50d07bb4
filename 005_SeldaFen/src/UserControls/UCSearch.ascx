<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UCSearch.ascx.cs" Inherits="SeldaFen.UserControls.UCSearch" %>
<table class="search">
    <tr>
        <td><asp:Label ID="Label1" runat="server" Text="نام خانوادگی" AssociatedControlID="txtFamily" /></td>
        <td><zr:TextBox ID="txtFamily" runat="server" /></td>
        <td><asp:Label ID="lblFamily" runat="server" Text="نام" AssociatedControlID="txtName" /></td>
        <td><zr:TextBox ID="txtName" runat="server" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="Label3" runat="server" Text="شماره پرسنلی" AssociatedControlID="txtPersNo" /></td>
        <td><zr:TextBox ID="txtPersNo" runat="server" /></td>
        <td><asp:Label ID="Label2" runat="server" Text="شماره کارت" AssociatedControlID="txtEmpNo" /></td>
        <td><zr:TextBox ID="txtEmpNo" runat="server" /></td>
    </tr>
    <tr>
        <td colspan="4">
            <asp:Button ID="btnOk" runat="server" Text="جستجو" OnClick="btnOk_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="نمایش همه" CausesValidation="false" OnClick="btnCancel_Click" />
        </td>
    </tr>
</table>
