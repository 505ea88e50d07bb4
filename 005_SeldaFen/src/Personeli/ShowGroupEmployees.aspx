<%@ Page Title="لیست پرسنل گروه" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../Braronia_kara_ui/Personeli/ShowGroupEmployees.aspx.cs" Inherits="SeldaFen.Personeli.ShowGroupEmployees" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" /></h3>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:TemplateField HeaderText="تاریخ استخدام">
                <ItemTemplate><%# Eval("EMP_DATE") == null ? "" : GetPersianDate((DateTime)Eval("EMP_DATE")) %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <div>تعداد: <asp:Label ID="lblCount" runat="server" /></div>
</asp:Content>
