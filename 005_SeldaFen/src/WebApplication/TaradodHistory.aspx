<%@ Page Title="سابقه تغییر تردد" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="TaradodHistory.aspx.cs" Inherits="SeldaFen.TaradodHistory" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>سابقه تغییر تردد</h3>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="User_Name" HeaderText="کاربر" />
                <asp:TemplateField HeaderText="تاریخ تغییر">
                    <ItemTemplate><%# Eval("Date_Edit") == null ? "" : GetPersianDate((double)Eval("Date_Edit")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="تاریخ تردد">
                    <ItemTemplate><%# Eval("Date_io") == null ? "" : GetPersianDate((double)Eval("Date_io")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Time_Add" HeaderText="زمان اضافه شده" />
                <asp:BoundField DataField="Time_Omit" HeaderText="زمان حذف شده" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
