<%@ Page Title="تنظیم حالت ورود و خروج" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="PutInIOMode.aspx.cs" Inherits="SeldaFen.Hardware.PutInIOMode" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تنظیم حالت ورود و خروج</h3>
    <p>حالت انتخاب شده به دستگاهی که در جدول انتخاب شود ارسال می شود.</p>
    <asp:RadioButtonList ID="rblIOMode" runat="server" RepeatColumns="3" />
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:CommandField ShowSelectButton="true" SelectText="ارسال" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
</asp:Content>
