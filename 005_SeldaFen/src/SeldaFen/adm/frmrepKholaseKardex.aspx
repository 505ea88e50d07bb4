<%@ Page Title="خلاصه کاردکس" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepKholaseKardex.aspx.cs" Inherits="SeldaFen.frmrepKholaseKardex" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        خلاصه کاردکس</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="از تاریخ" AssociatedControlID="DatePicker1" /></td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td><asp:Label ID="Label1" runat="server" Text="تا تاریخ" AssociatedControlID="DatePicker2" /></td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
            <td><asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
