<%@ Page Title="ارسال پیام" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/CodePage/SendMessage.aspx.cs" Inherits="SeldaFen.LoginForms.SendMessage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>ارسال پیام</h3>
    <table>
        <tr>
            <td>فرستنده</td>
            <td><asp:TextBox ID="txtUserName" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>گیرندگان</td>
            <td>
                <asp:Button ID="btnAll" runat="server" Text="همه" CausesValidation="false" OnClick="btnAll_Click" />
                <asp:Button ID="btnNothing" runat="server" Text="هیچکدام" CausesValidation="false" OnClick="btnNothing_Click" />
                <asp:Button ID="btnReverse" runat="server" Text="معکوس" CausesValidation="false" OnClick="btnReverse_Click" />
                <asp:Panel ID="Panel1" runat="server" ScrollBars="Auto" Height="150">
                    <asp:CheckBoxList ID="chkUsers" runat="server" />
                </asp:Panel>
            </td>
        </tr>
        <tr>
            <td>اولویت</td>
            <td>
                <asp:DropDownList ID="drpPriority" runat="server">
                    <asp:ListItem Value="0" Text="عادی" />
                    <asp:ListItem Value="1" Text="مهم" />
                    <asp:ListItem Value="2" Text="فوری" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>پیام</td>
            <td><asp:TextBox ID="txtMesaage" runat="server" TextMode="MultiLine" Rows="5" Columns="50" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ارسال" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
</asp:Content>
