<%@ Page Title="کاردکس مرخصی" Language="C#" MasterPageFile="~/IsSelf/IsSelfMaster.Master" AutoEventWireup="true" CodeBehind="../ViewKardex.aspx.cs" Inherits="SeldaFen.ViewKardex" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdRemTime" runat="server" />
    <h3>کاردکس مرخصی</h3>
    <p><asp:Label ID="lblNameFamil" runat="server" /></p>
    <asp:Button ID="btnExcel" runat="server" Text="خروجی اکسل" OnClick="btnExcel_Click" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" EmptyDataText="اطلاعاتی وجود ندارد" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="strISU_Date" HeaderText="تاریخ صدور" />
            <asp:BoundField DataField="Status" HeaderText="شرح" />
            <asp:BoundField DataField="strS_Date" HeaderText="از تاریخ" />
            <asp:BoundField DataField="strE_Date" HeaderText="تا تاریخ" />
            <asp:BoundField DataField="strDuration" HeaderText="مدت" />
            <asp:BoundField DataField="strSaved" HeaderText="ذخیره" />
            <asp:BoundField DataField="strRemtime" HeaderText="مانده" />
            <asp:BoundField DataField="Babat" HeaderText="بابت" />
        </Columns>
    </asp:GridView>
</asp:Content>
