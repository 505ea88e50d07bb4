<%@ Page Title="کاربران" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="UsersList.aspx.cs" Inherits="SeldaFen.UsersList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>کاربران</h3>
    <div>
        نام کاربری: <asp:TextBox ID="txtSearch" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" OnClick="btnSearch_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="نمایش همه" CausesValidation="false" OnClick="btnCancel_Click" />
    </div>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="USERS_ID" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClientClick="return confirm('آیا از حذف رکورد انتخاب شده اطمینان دارید');" OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="نام کاربری">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkUserName" runat="server" CausesValidation="false" Text='<%# Eval("USERS_ID") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="USERS_NAME" HeaderText="نام" />
                <asp:BoundField DataField="USERS_Position" HeaderText="سمت" />
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClick="btnEdit_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="دسترسی">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnAccess" runat="server" Text="دسترسی" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClick="btnAccess_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server" Visible="false">
        <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="USERS_ID" OnRowDataBound="GridView2_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClientClick="return confirm('آیا از حذف رکورد انتخاب شده اطمینان دارید');" OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="نام کاربری">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkUserName" runat="server" CausesValidation="false" Text='<%# Eval("USERS_ID") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="USERS_NAME" HeaderText="نام" />
                <asp:BoundField DataField="USERS_Position" HeaderText="سمت" />
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClick="btnEdit_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="دسترسی">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnAccess" runat="server" Text="دسترسی" CausesValidation="false" CommandArgument='<%# Eval("USERS_ID") %>' OnClick="btnAccess_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <div>
        <asp:Button ID="btnNew" runat="server" Text="کاربر جدید" CausesValidation="false" />
        <asp:Button ID="btnInsert" runat="server" Text="ثبت کاربر" CausesValidation="false" OnClick="btnInsert_Click" />
    </div>
</asp:Content>
