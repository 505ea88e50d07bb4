<%@ Page Title="مجوز اضافه کار" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="RepMojavezEzafehKari.aspx.cs" Inherits="SeldaFen.RepMojavezEzafekari" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClick="btnBack_Click" />
        مجوز اضافه کار</h3>
    <asp:Label ID="lblGozaresh" runat="server" Text="گزارش مالی" />
    <asp:ImageButton ID="ImageButn" runat="server" ImageUrl="~/Styles/search.png" AlternateText="گزارش مالی" OnClick="ImageButn_Click" />
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DateFrom" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="DateEnd" runat="server" /></td>
            <td><asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
