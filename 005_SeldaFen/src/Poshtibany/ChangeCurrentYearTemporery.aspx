<%@ Page Title="تغییر موقت سال جاری" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/Poshtibany/ChangeCurrentYearTemporery.aspx.cs" Inherits="SeldaFen.Poshtibany.ChangeCurrentYearTemporery" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تغییر موقت سال جاری</h3>
    <table>
        <tr>
            <td>سال جاری</td>
            <td><asp:TextBox ID="txtCurrentYear" runat="server" Width="60" /></td>
        </tr>
        <tr>
            <td>روز شروع ماه</td>
            <td><asp:TextBox ID="txtCurrentDay" runat="server" Width="60" /></td>
        </tr>
    </table>
    <asp:Label ID="msg" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
    </div>
</asp:Content>
