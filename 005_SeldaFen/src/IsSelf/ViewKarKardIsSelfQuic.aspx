<%@ Page Title="کارکرد روزانه" Language="C#" MasterPageFile="~/IsSelf/IsSelfMaster.Master" AutoEventWireup="true" CodeBehind="../ViewKarKardIsSelfQuic.aspx.cs" Inherits="SeldaFen.ViewKarKardIsSelfQuic" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>کارکرد روزانه</h3>
    <p><asp:Label ID="lblNameFamil" runat="server" /></p>
    <table>
        <tr>
            <td>از تاریخ:</td>
            <td><zr:DatePicker ID="DateStart" runat="server" /></td>
            <td>تا تاریخ:</td>
            <td><zr:DatePicker ID="DateEnd" runat="server" /></td>
            <td><asp:Button ID="btnView" runat="server" Text="نمایش" OnClick="btnView_Click" /></td>
        </tr>
    </table>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" EmptyDataText="اطلاعاتی وجود ندارد">
        <Columns>
            <asp:TemplateField HeaderText="تاریخ">
                <ItemTemplate><%# GetPersianDate((double)Eval("Date1_")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Shift_no" HeaderText="شیفت" />
            <asp:BoundField DataField="LStatus" HeaderText="وضعیت" />
            <asp:BoundField DataField="TimeHozor" HeaderText="حضور" />
            <asp:BoundField DataField="Total_W" HeaderText="کارکرد" />
        </Columns>
    </asp:GridView>
</asp:Content>
