<%@ Page Title="سابقه تغییرات" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../WebTelbeVia/WebTelbeVia/History.aspx.cs" Inherits="SeldaFen.History" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="سابقه تغییرات" /></h3>
    <table id="singleTable" runat="server" class="form">
        <tr>
            <td><asp:Label ID="lblStartDateX" runat="server" Text="تاریخ" /></td>
            <td><asp:Label ID="lblStart" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="ساعت" /></td>
            <td><asp:Label ID="lblTime" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDutyKind" runat="server" Text="کاربر" /></td>
            <td><asp:Label ID="lblName" runat="server" /></td>
        </tr>
    </table>
    <asp:Repeater ID="Repeater1" runat="server">
        <HeaderTemplate>
            <table class="grid">
                <tr><th>کاربر</th><th>تاریخ</th><th>ساعت</th></tr>
        </HeaderTemplate>
        <ItemTemplate>
                <tr><td><%# Eval("Name") %></td><td><%# Eval("Date") %></td><td><%# Eval("Time") %></td></tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:Repeater>
</asp:Content>
