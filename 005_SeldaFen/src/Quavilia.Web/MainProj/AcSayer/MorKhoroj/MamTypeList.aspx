<%@ Page Title="انواع ماموریت" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../../../../WebComman/SeldaFenUI/SeldaFenUI/MamTypeList.aspx.cs" Inherits="SeldaFen.MamTypeList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:Label ID="Header" runat="server" Text="انواع ماموریت" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="CARD_NO" HeaderText="کد" />
                <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
                <asp:TemplateField HeaderText="نوع">
                    <ItemTemplate><%# GetTypeTitle((bool)Eval("IS_DAY")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="وضعیت">
                    <ItemTemplate><%# GetIsActive((bool)Eval("SYS_ACTIVE")) %></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
