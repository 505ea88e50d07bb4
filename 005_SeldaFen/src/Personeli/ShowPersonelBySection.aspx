<%@ Page Title="مشاهده پرسنل هر قسمت" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../Braronia_kara_ui/Personeli/ShowPersonelBySection.aspx.cs" Inherits="SeldaFen.Personeli.ShowPersonelBySection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>مشاهده پرسنل هر قسمت</h3>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="SEC_NO" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="پرسنل">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEmployees" runat="server" Text="مشاهده" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="SEC_NO" HeaderText="کد" />
            <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
        </Columns>
    </asp:GridView>
</asp:Content>
