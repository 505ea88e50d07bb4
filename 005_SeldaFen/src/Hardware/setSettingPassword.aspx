<%@ Page Title="رمز تنظیمات دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="setSettingPassword.aspx.cs" Inherits="SeldaFen.Hardware.setSettingPassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>رمز تنظیمات دستگاه</h3>
    <table>
        <tr>
            <td>رمز عبور:</td>
            <td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" MaxLength="4" /></td>
        </tr>
        <tr>
            <td>تکرار رمز عبور:</td>
            <td><asp:TextBox ID="txtrePassword" runat="server" TextMode="Password" MaxLength="4" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:CommandField ShowSelectButton="true" SelectText="ارسال رمز" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
</asp:Content>
