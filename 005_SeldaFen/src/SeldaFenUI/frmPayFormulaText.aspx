<%@ Page Title="ساختار فایل متنی حقوق" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../MyWeb/frmPayFormulaText.aspx.cs" Inherits="SeldaFen.frmPayFormulaText" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <h3>ساختار فایل متنی حقوق</h3>
    <table class="form">
        <tr>
            <td>
                <asp:GridView ID="GridPayStructureText" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" OnSelectedIndexChanged="GridPayStructureText_SelectedIndexChanged">
                    <Columns>
                        <asp:TemplateField HeaderText="طول">
                            <ItemTemplate><%# Eval("LenChr") %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="نوع">
                            <ItemTemplate><%# Eval("Type") %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="فرمول">
                            <ItemTemplate><%# Eval("Exper_") %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="تراز">
                            <ItemTemplate><%# GetLeftRight(Eval("_Left")) %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:CommandField ShowSelectButton="true" SelectText="ویرایش" />
                        <asp:TemplateField HeaderText="حذف">
                            <ItemTemplate>
                                <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("ID") %>' OnClick="btnDelete_Click" OnClientClick="return confirm('آیا از حذف رکورد انتخاب شده اطمینان دارید');" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnNew" runat="server" Text="جدید" OnClick="btnNew_Click" />
            </td>
            <td>
                <asp:ListBox ID="liboxListField" runat="server" Rows="15" />
            </td>
        </tr>
    </table>
    <asp:Panel ID="panEdit" runat="server">
        <table class="form">
            <tr>
                <td>ردیف</td>
                <td><asp:Label ID="labID" runat="server" /></td>
            </tr>
            <tr>
                <td>طول</td>
                <td><asp:TextBox ID="txtLenChr" runat="server" /></td>
            </tr>
            <tr>
                <td>نوع</td>
                <td>
                    <asp:DropDownList ID="drplistType" runat="server">
                        <asp:ListItem Text="String" />
                        <asp:ListItem Text="TimeForm" />
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td>فرمول</td>
                <td><asp:TextBox ID="txtExper_" runat="server" TextMode="MultiLine" /></td>
            </tr>
            <tr>
                <td>تراز</td>
                <td>
                    <asp:DropDownList ID="drplistLeft" runat="server">
                        <asp:ListItem Text="چپ" />
                        <asp:ListItem Text="راست" />
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
                    <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
