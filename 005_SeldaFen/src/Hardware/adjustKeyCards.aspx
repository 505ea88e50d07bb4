<%@ Page Title="تنظیم کلیدها و کارت های دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="adjustKeyCards.aspx.cs" Inherits="SeldaFen.Hardware.adjustKeyCards" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تنظیم کلیدها و کارت های دستگاه</h3>
    <asp:HiddenField ID="hdCode" runat="server" />
    <asp:HiddenField ID="IsSearch" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="lblDeviceNo" runat="server" Text="شماره دستگاه:" /></td>
            <td>
                <asp:TextBox ID="txtDeviceNo" runat="server" />
                <asp:Button ID="btnSearch" runat="server" Text="انتخاب دستگاه" />
            </td>
        </tr>
    </table>
    <asp:Panel ID="pnlgrvKeyboard" runat="server">
        <asp:GridView ID="gdvKeyboard" runat="server" AutoGenerateColumns="false" DataKeyNames="DeviceNo,KeyNo" EmptyDataText="اطلاعاتی وجود ندارد" OnSelectedIndexChanged="gdvKeyboard_SelectedIndexChanged">
            <Columns>
                <asp:TemplateField HeaderText="شماره کلید">
                    <ItemTemplate><%# Eval("KeyNo") %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="عملکرد کلید">
                    <ItemTemplate><%# ShowOprationKey(Convert.ToString(Eval("KeyNo"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="شماره کارت">
                    <ItemTemplate><%# Eval("CardNo") %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="رمز کلید">
                    <ItemTemplate><%# ShowActiveOrInActive(Convert.ToString(Eval("KeyPsw"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="فعال بودن کلید">
                    <ItemTemplate><%# ShowActiveOrInActive(Convert.ToString(Eval("KeyAct"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="رمز کارت">
                    <ItemTemplate><%# ShowActiveOrInActive(Convert.ToString(Eval("CardPsw"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <table>
        <tr>
            <td><asp:Label ID="lblKeyNo" runat="server" Text="شماره کلید:" /></td>
            <td>
                <asp:TextBox ID="txtKeyNo" runat="server" />
                <asp:Label ID="lbltitleKeyNo" runat="server" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardNo" runat="server" Text="شماره کارت:" /></td>
            <td><asp:TextBox ID="txtCardNo" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblKeyAct" runat="server" Text="فعال بودن کلید:" /></td>
            <td>
                <asp:DropDownList ID="drplKeyAct" runat="server">
                    <asp:ListItem Value="0" Text="غیر فعال" />
                    <asp:ListItem Value="1" Text="فعال" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblKeyPsw" runat="server" Text="رمز کلید:" /></td>
            <td>
                <asp:DropDownList ID="drplKeyPsw" runat="server">
                    <asp:ListItem Value="0" Text="غیر فعال" />
                    <asp:ListItem Value="1" Text="فعال" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardPsw" runat="server" Text="رمز کارت:" /></td>
            <td>
                <asp:DropDownList ID="drplCardPsw" runat="server">
                    <asp:ListItem Value="0" Text="غیر فعال" />
                    <asp:ListItem Value="1" Text="فعال" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
                <asp:Button ID="btnSend" runat="server" Text="ارسال به دستگاه" OnClick="btnSend_Click" />
            </td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
