<%@ Page Title="تعریف درب" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/Hardware/DefineGate.aspx.cs" Inherits="SeldaFen.Hardware.DefineGate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>تعریف درب</h3>
    <asp:GridView ID="gdvGate" runat="server" AutoGenerateColumns="false" DataKeyNames="GateID" EmptyDataText="دربی تعریف نشده است" OnSelectedIndexChanged="gdvGate_SelectedIndexChanged">
        <Columns>
            <asp:BoundField DataField="GateID" HeaderText="کد درب" />
            <asp:BoundField DataField="Title" HeaderText="عنوان" />
            <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
            <asp:TemplateField HeaderText="حذف">
                <ItemTemplate>
                    <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("GateID") %>' OnClick="btnDelete_Click" OnClientClick="return confirm('حذف شود؟');" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <table>
        <tr>
            <td>کد درب:</td>
            <td><asp:TextBox ID="txtGateID" runat="server" /></td>
        </tr>
        <tr>
            <td>عنوان:</td>
            <td><asp:TextBox ID="txtTitle" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnNew" runat="server" Text="جدید" OnClick="btnNew_Click" />
                <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
            </td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
