<%@ Page Title="لیست مرخصی ها" Language="C#" MasterPageFile="~/IsSelf/IsSelfMaster.Master" AutoEventWireup="true" CodeBehind="../ViewMorList.aspx.cs" Inherits="SeldaFen.ViewMorList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <h3>لیست مرخصی ها</h3>
    <p><asp:Label ID="lblEmpName" runat="server" /></p>
    <%-- a leftover of MorList: it would show the first employee of the user's sections --%>
    <asp:Button ID="btnFirst" runat="server" Text="اولین نفر" OnClick="btnFirst_Click" Visible="false" />
    <asp:Button ID="btnExcel" runat="server" Text="خروجی اکسل" OnClick="btnExcel_Click" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" EmptyDataText="مرخصی ثبت نشده است">
        <Columns>
            <asp:TemplateField HeaderText="نوع">
                <ItemTemplate><%# GetTypeTitle(Convert.ToInt16(Eval("TYP"))) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="از تاریخ">
                <ItemTemplate><%# GetPersianDate(Convert.ToDouble(Eval("S_DATE"))) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="تا تاریخ">
                <ItemTemplate><%# GetPersianDate(Convert.ToDouble(Eval("E_DATE"))) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="BABAT" HeaderText="بابت" />
        </Columns>
    </asp:GridView>
    <uc:UcMessageBox ID="Ucmsg" runat="server" />
</asp:Content>
