<%@ Page Title="انواع استخدام" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="EmployeeTypeList.aspx.cs" Inherits="SeldaFen.EmployeeTypeList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <h3><asp:Label ID="Header" runat="server" Text="انواع استخدام" /></h3>
    <asp:Panel ID="Panel1" runat="server">
        <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Emptype_no" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("Emptype_no") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Emptype_no" HeaderText="کد" />
                <asp:BoundField DataField="title" HeaderText="عنوان" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:HiddenField ID="hdAccess" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Button ID="btnInsert" runat="server" Text="جدید" CausesValidation="false" />
</asp:Content>
