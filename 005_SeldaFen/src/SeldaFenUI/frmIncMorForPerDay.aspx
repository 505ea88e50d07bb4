<%@ Page Title="مرخصی نوع استخدام" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../Forms/frmIncMorForPerDay.aspx.cs" Inherits="SeldaFen.frmIncMorForPerDay" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" /></h3>
    <asp:GridView ID="GridViewIncMorForPerDay" runat="server" AutoGenerateColumns="false" DataKeyNames="Emptype_no" OnSelectedIndexChanged="GridViewIncMorForPerDay_SelectedIndexChanged">
        <Columns>
            <asp:ButtonField CommandName="Select" DataTextField="title" HeaderText="نوع استخدام" />
            <asp:TemplateField HeaderText="ساعت">
                <ItemTemplate><%# GetTimeMinoute(Eval("saved_mor")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="دقیقه">
                <ItemTemplate><%# GetTimeSecond(Eval("saved_mor")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="دقیقه">
                <ItemTemplate><%# Eval("DEC_CARDEX") %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="ثانیه">
                <ItemTemplate><%# Eval("DEC_CARDEX_SEC") %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Panel ID="panEdit" runat="server">
        <table class="form">
            <tr>
                <td>نوع استخدام</td>
                <td><asp:Label ID="labEmp_type" runat="server" /></td>
            </tr>
            <tr>
                <td>زمان (ساعت:دقیقه)</td>
                <td><asp:TextBox ID="txtSave_Mor" runat="server" /></td>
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
    <asp:Panel ID="panEdit1" runat="server">
        <table class="form">
            <tr>
                <td>نوع استخدام</td>
                <td><asp:Label ID="labEmp_type1" runat="server" /></td>
            </tr>
            <tr>
                <td>دقیقه</td>
                <td><asp:TextBox ID="txtSave_MorMinute" runat="server" /></td>
            </tr>
            <tr>
                <td>ثانیه</td>
                <td><asp:TextBox ID="txtSave_MorSeconde" runat="server" /></td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Button ID="btnSave1" runat="server" Text="ذخیره" OnClick="btnSave1_Click" />
                    <asp:Button ID="btnCancel1" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel1_Click" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
</asp:Content>
