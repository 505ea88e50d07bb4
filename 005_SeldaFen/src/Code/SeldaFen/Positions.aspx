<%@ Page Title="پست های سازمانی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="Positions.aspx.cs" Inherits="SeldaFen.Positions" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:Label ID="Header" runat="server" Text="پست های سازمانی" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="POS_NO" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("POS_NO") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="POS_NO" HeaderText="کد" />
                <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Button ID="btnInsert" runat="server" Text="جدید" />
</asp:Content>
