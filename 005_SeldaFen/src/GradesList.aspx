<%@ Page Title="رتبه ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="GradesList.aspx.cs" Inherits="SeldaFen.GradesList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <h3><asp:Label ID="Header" runat="server" Text="رتبه ها" /></h3>
    <asp:Panel ID="Panel1" runat="server">
        <asp:HiddenField ID="hdAccess" runat="server" />
        <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="GRADE_NO" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("GRADE_NO") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="GRADE_NO" HeaderText="کد" />
                <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
            </Columns>
        </asp:GridView>
        <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    </asp:Panel>
    <asp:Button ID="btnInsert" runat="server" Text="جدید" CausesValidation="false" />
</asp:Content>
