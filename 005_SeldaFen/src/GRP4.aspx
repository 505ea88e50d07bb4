<%@ Page Title="گروه چهارم" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="GRP4.aspx.cs" Inherits="SeldaFen.GRP4" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <h3><asp:Label ID="Header" runat="server" Text="گروه چهارم" /></h3>
    <asp:Panel ID="Panel1" runat="server">
        <asp:HiddenField ID="hdAccess" runat="server" />
        <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="spgrp_no" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="spgrp_no" HeaderText="کد" />
                <asp:BoundField DataField="title" HeaderText="عنوان" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Button ID="btnInsert" runat="server" Text="جدید" CausesValidation="false" />
</asp:Content>
