<%@ Page Title="لیست شیفت ها" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="frmShiftShow.aspx.cs" Inherits="SeldaFen.ShiftForms.frmShiftShow" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>لیست شیفت ها</h3>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="SHIFT_NO" HeaderText="کد" />
                <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
                <asp:TemplateField HeaderText="شروع">
                    <ItemTemplate><%# Eval("START_TIME") == null ? "" : GetStartTime((short)Eval("START_TIME")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="پایان">
                    <ItemTemplate><%# Eval("END_TIME") == null ? "" : GetEndTime((short)Eval("END_TIME")) %></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
