<%@ Page Title="زیرنویس گزارشات" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../TeldaNo/ReportsForm/RepSubFooters.aspx.cs" Inherits="SeldaFen.ReportsForm.RepSubFooters" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="زیرنویس گزارشات" /></h3>
    <table>
        <tr>
            <td>گزارش</td>
            <td><asp:DropDownList ID="drpReportLists" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpReportLists_SelectedIndexChanged" /></td>
        </tr>
        <tr>
            <td>زیرنویس</td>
            <td><asp:TextBox ID="txtFooter" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td>
        </tr>
    </table>
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
</asp:Content>
