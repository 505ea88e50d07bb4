<%@ Page Title="تست ارتباط با دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="TestLink.aspx.cs" Inherits="SeldaFen.Hardware.TestLink" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تست ارتباط با دستگاه</h3>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged" AllowPaging="true" PageSize="10" OnPageIndexChanging="gdvChannel_PageIndexChanging">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:CommandField ShowSelectButton="true" SelectText="تست ارتباط" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
    <table id="tblResult" runat="server">
        <tr>
            <td>نسخه دستگاه:</td>
            <td><asp:Label ID="labDeviceVer" runat="server" /></td>
            <td>شماره سریال:</td>
            <td><asp:Label ID="labSerialNo" runat="server" /></td>
        </tr>
        <tr>
            <td>نوع دستگاه:</td>
            <td><asp:Label ID="labDeviceKind" runat="server" /></td>
            <td>سری دستگاه:</td>
            <td><asp:Label ID="labDeviceSeries" runat="server" /></td>
        </tr>
        <tr>
            <td>ساعت:</td>
            <td><asp:Label ID="labTime_" runat="server" /></td>
            <td>تاریخ:</td>
            <td><asp:Label ID="labDate_" runat="server" /></td>
        </tr>
        <tr>
            <td>نوع کارتخوان:</td>
            <td><asp:Label ID="labReader1" runat="server" /></td>
            <td>زبان:</td>
            <td><asp:Label ID="labLanguage" runat="server" /></td>
        </tr>
        <tr>
            <td>حافظه مصرف شده:</td>
            <td><asp:Label ID="labMemoryUsage" runat="server" /></td>
            <td>وضعیت کارتخوان:</td>
            <td><asp:Label ID="labReaderStatus" runat="server" /></td>
        </tr>
        <tr>
            <td>نسخه بایوس:</td>
            <td><asp:Label ID="labBiosVersion" runat="server" /></td>
            <td>تعداد رکوردها:</td>
            <td><asp:Label ID="labRecordCount" runat="server" /></td>
        </tr>
        <tr>
            <td>کدهای گروه:</td>
            <td colspan="3"><asp:Label ID="labGrpsCode" runat="server" /></td>
        </tr>
    </table>
</asp:Content>
