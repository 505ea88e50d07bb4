<%@ Page Title="تعریف دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/Hardware/DefineDevice.aspx.cs" Inherits="SeldaFen.Hardware.DefineDevice" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تعریف دستگاه</h3>
    <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است" AllowPaging="true" PageSize="10" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged" OnPageIndexChanging="gdvChannel_PageIndexChanging">
        <Columns>
            <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
            <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
            <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
            <asp:BoundField DataField="UDPPortNo" HeaderText="پورت" />
            <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
            <asp:TemplateField HeaderText="حذف">
                <ItemTemplate>
                    <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("DEVICENUM") %>' OnClick="btnDelete_Click" OnClientClick="return confirm('حذف شود؟');" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <table>
        <tr>
            <td>شماره دستگاه:</td>
            <td><asp:TextBox ID="txtDEVICENUM" runat="server" /></td>
            <td>درب:</td>
            <td><asp:DropDownList ID="drplGateID" runat="server" /></td>
        </tr>
        <tr>
            <td>آدرس IP:</td>
            <td><asp:TextBox ID="txtIPEthernet" runat="server" /></td>
            <td>پورت UDP:</td>
            <td><asp:TextBox ID="txtUDPPortNO" runat="server" /></td>
        </tr>
        <tr>
            <td>زمان انتظار:</td>
            <td><asp:TextBox ID="txtTIMEOUT" runat="server" /></td>
            <td>محل نصب:</td>
            <td><asp:TextBox ID="txtINSTALLPLACE" runat="server" /></td>
        </tr>
        <tr>
            <td>نوع ارتباط:</td>
            <td>
                <asp:DropDownList ID="drplCHANNELTYPE" runat="server">
                    <asp:ListItem Value="6" Text="شبکه" />
                </asp:DropDownList>
            </td>
            <td>نوع دستگاه:</td>
            <td>
                <asp:DropDownList ID="drplECHO" runat="server">
                    <asp:ListItem Value="1" Text="PW1100" />
                    <asp:ListItem Value="2" Text="PW1200" />
                    <asp:ListItem Value="3" Text="PW1400" />
                    <asp:ListItem Value="4" Text="PW1410" />
                    <asp:ListItem Value="5" Text="PW1500" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>سرعت:</td>
            <td>
                <asp:DropDownList ID="drplSPEED" runat="server">
                    <asp:ListItem Value="1" Text="115200" />
                    <asp:ListItem Value="2" Text="19200" />
                </asp:DropDownList>
            </td>
            <td></td>
            <td></td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:Button ID="btnNew" runat="server" Text="جدید" OnClick="btnNew_Click" />
                <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
            </td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
