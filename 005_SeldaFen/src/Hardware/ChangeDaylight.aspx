<%@ Page Title="تغییر ساعت تابستانی" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/Hardware/ChangeDaylight.aspx.cs" Inherits="SeldaFen.Hardware.ChangeDaylight" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تغییر ساعت تابستانی</h3>
    <table>
        <tr>
            <td>جلو کشیدن ساعت، ماه:</td>
            <td><asp:TextBox ID="txtForward1" runat="server" Text="1" MaxLength="2" /></td>
            <td>روز:</td>
            <td><asp:TextBox ID="txtForward2" runat="server" Text="1" MaxLength="2" /></td>
        </tr>
        <tr>
            <td>عقب کشیدن ساعت، ماه:</td>
            <td><asp:TextBox ID="txtBackward1" runat="server" Text="6" MaxLength="2" /></td>
            <td>روز:</td>
            <td><asp:TextBox ID="txtBackward2" runat="server" Text="30" MaxLength="2" /></td>
        </tr>
    </table>
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:CommandField ShowSelectButton="true" SelectText="ارسال" />
            </Columns>
        </asp:GridView>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
</asp:Content>
