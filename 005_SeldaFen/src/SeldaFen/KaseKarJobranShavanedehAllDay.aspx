<%@ Page Title="کسر کار جبران شونده روزانه همه پرسنل" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="KaseKarJobranShavanedehAllDay.aspx.cs" Inherits="SeldaFen.KaseKarJobranShavanedehAllDay" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="کسر کار جبران شونده روزانه همه پرسنل" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="روزانه (ساعت:دقیقه)" AssociatedControlID="txtR" /></td>
            <td><zr:TextBox ID="txtR" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMessage" runat="server" /></td>
        </tr>
    </table>
</asp:Content>
