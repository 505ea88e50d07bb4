<%@ Page Title="تنظیم تاریخ و ساعت دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="SetChannelDateTime.aspx.cs" Inherits="SeldaFen.Hardware.SetChannelDateTime" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تنظیم تاریخ و ساعت دستگاه</h3>
    <table>
        <tr>
            <td><asp:Label ID="labTitleDate" runat="server" Text="تاریخ:" /></td>
            <td><asp:Label ID="labDate" runat="server" /></td>
            <td><asp:Label ID="labTitleTime" runat="server" Text="ساعت:" /></td>
            <td><asp:Label ID="labTime" runat="server" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:CommandField ShowSelectButton="true" SelectText="تنظیم زمان" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
</asp:Content>
