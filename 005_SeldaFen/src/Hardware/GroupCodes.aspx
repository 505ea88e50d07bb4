<%@ Page Title="کدهای گروه دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="GroupCodes.aspx.cs" Inherits="SeldaFen.Hardware.GroupCodes" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>کدهای گروه دستگاه</h3>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DeviceNo" EmptyDataText="اطلاعاتی وجود ندارد" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="DeviceNo" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="Grp1" HeaderText="گروه 1" />
                <asp:BoundField DataField="Grp2" HeaderText="گروه 2" />
                <asp:BoundField DataField="Grp3" HeaderText="گروه 3" />
                <asp:BoundField DataField="Grp4" HeaderText="گروه 4" />
                <asp:BoundField DataField="Grp5" HeaderText="گروه 5" />
                <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
                <asp:TemplateField HeaderText="ارسال">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnSend" runat="server" Text="ارسال به دستگاه" CommandArgument='<%# Eval("DeviceNo") %>' OnClick="btnSend_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <table>
        <tr>
            <td><asp:Label ID="lblDEVICENUM" runat="server" Text="شماره دستگاه:" /></td>
            <td><asp:TextBox ID="txtDeviceNo" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblGrp1" runat="server" Text="کد گروه 1:" /></td>
            <td><asp:TextBox ID="txtGrp1" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblGrp2" runat="server" Text="کد گروه 2:" /></td>
            <td><asp:TextBox ID="txtGrp2" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblGrp3" runat="server" Text="کد گروه 3:" /></td>
            <td><asp:TextBox ID="txtGrp3" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblGrp4" runat="server" Text="کد گروه 4:" /></td>
            <td><asp:TextBox ID="txtGrp4" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblGrp5" runat="server" Text="کد گروه 5:" /></td>
            <td><asp:TextBox ID="txtGrp5" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
            </td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
