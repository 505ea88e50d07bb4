<%@ Page Title="گروه پنجم" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="Grp51.aspx.cs" Inherits="SeldaFen.Grp51" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:Label ID="Header" runat="server" Text="گروه پنجم" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Spgrp5_No" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Spgrp5_No" HeaderText="کد" />
                <asp:BoundField DataField="Title" HeaderText="عنوان" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Button ID="btnInsert" runat="server" Text="جدید" />
</asp:Content>
