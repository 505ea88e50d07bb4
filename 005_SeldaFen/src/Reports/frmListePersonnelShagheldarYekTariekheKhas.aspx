<%@ Page Title="لیست پرسنل شاغل در یک تاریخ خاص" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmListePersonnelShagheldarYekTariekheKhas.aspx.cs" Inherits="SeldaFen.frmListePersonnelShagheldarYekTariekheKhas" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        لیست پرسنل شاغل در یک تاریخ خاص</h3>
    <table>
        <tr>
            <td><asp:Label ID="lblDate" runat="server" Text="تاریخ" AssociatedControlID="dpDate_" /></td>
            <td><zr:DatePicker ID="dpDate_" runat="server" /></td>
            <td><asp:Button ID="btnShow" runat="server" Text="نمایش گزارش" OnClick="btnShow_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
