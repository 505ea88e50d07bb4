<%@ Page Title="انواع مرخصی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="MorTypeList.aspx.cs" Inherits="SeldaFen.MorTypeList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <h3>انواع مرخصی</h3>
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
</asp:Content>
