<%@ Page Title="دسترسی کاربران به دستگاه ها" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="setAccessUserDeviceGate.aspx.cs" Inherits="SeldaFen.Hardware.setAccessUserDeviceGate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>دسترسی کاربران به دستگاه ها</h3>
    <table>
        <tr>
            <td>کاربر:</td>
            <td><asp:DropDownList ID="drplistUsers" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drplistUsers_SelectedIndexChanged" /></td>
            <td><input type="button" value="افزودن درب" onclick="return ShowForm('SelectGate.aspx',600,450);" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvDevice_Users" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی برای این کاربر تعریف نشده است">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="USERS_ID" HeaderText="کاربر" />
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("DEVICENUM") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
