<%@ Page Title="وضعیت مرخصی استفاده شده" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepVazieyatMorkhasiEstefadeShode.aspx.cs" Inherits="SeldaFen.frmrepVazieyatMorkhasiEstefadeShode" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        وضعیت مرخصی استفاده شده</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labYear" runat="server" Text="سال" AssociatedControlID="txtYear" /></td>
            <td><asp:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
            <td colspan="2"><asp:CheckBox ID="chboxIsCut" runat="server" Text="با پرسنل قطع کار شده" /></td>
        </tr>
        <tr>
            <td>نام مدیر</td>
            <td><asp:TextBox ID="txtbossFullName" runat="server" /></td>
            <td>عنوان قسمت</td>
            <td><asp:TextBox ID="txtSectionTitle" runat="server" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%">
            <LocalReport ReportPath="Reports\repPrintVazieyatMorkhasiEstefadeShode.rdlc" />
        </rsweb:ReportViewer>
    </asp:Panel>
</asp:Content>
