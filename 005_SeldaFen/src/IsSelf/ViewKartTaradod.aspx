<%@ Page Title="کارت حضور و غیاب" Language="C#" MasterPageFile="~/IsSelf/IsSelfMaster.Master" AutoEventWireup="true" CodeBehind="../ViewKartTaradod.aspx.cs" Inherits="SeldaFen.ViewKartTaradod" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>کارت حضور و غیاب</h3>
    <p><asp:Label ID="lblNameFamil" runat="server" /></p>
    <table>
        <tr>
            <td>سال:</td>
            <td>
                <asp:DropDownList ID="drlYear" runat="server">
                    <asp:ListItem>1395</asp:ListItem>
                    <asp:ListItem>1396</asp:ListItem>
                    <asp:ListItem>1397</asp:ListItem>
                    <asp:ListItem>1398</asp:ListItem>
                    <asp:ListItem>1399</asp:ListItem>
                    <asp:ListItem>1400</asp:ListItem>
                    <asp:ListItem>1401</asp:ListItem>
                    <asp:ListItem>1402</asp:ListItem>
                    <asp:ListItem>1403</asp:ListItem>
                    <asp:ListItem>1404</asp:ListItem>
                    <asp:ListItem>1405</asp:ListItem>
                    <asp:ListItem>1406</asp:ListItem>
                    <asp:ListItem>1407</asp:ListItem>
                    <asp:ListItem>1408</asp:ListItem>
                    <asp:ListItem>1409</asp:ListItem>
                    <asp:ListItem>1410</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>ماه:</td>
            <td>
                <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    <asp:ListItem Value="1">فروردین</asp:ListItem>
                    <asp:ListItem Value="2">اردیبهشت</asp:ListItem>
                    <asp:ListItem Value="3">خرداد</asp:ListItem>
                    <asp:ListItem Value="4">تیر</asp:ListItem>
                    <asp:ListItem Value="5">مرداد</asp:ListItem>
                    <asp:ListItem Value="6">شهریور</asp:ListItem>
                    <asp:ListItem Value="7">مهر</asp:ListItem>
                    <asp:ListItem Value="8">آبان</asp:ListItem>
                    <asp:ListItem Value="9">آذر</asp:ListItem>
                    <asp:ListItem Value="10">دی</asp:ListItem>
                    <asp:ListItem Value="11">بهمن</asp:ListItem>
                    <asp:ListItem Value="12">اسفند</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
    </table>
    <asp:Panel ID="panReport" runat="server">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
