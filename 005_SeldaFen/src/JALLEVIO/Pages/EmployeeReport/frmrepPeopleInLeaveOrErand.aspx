<%@ Page Title="افراد در مرخصی یا ماموریت" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmrepPeopleInLeaveOrErand.aspx.cs" Inherits="SeldaFen.frmrepPeopleInLeaveOrErand" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>افراد در مرخصی یا ماموریت روزانه</h3>
    <table class="form">
        <tr>
            <td>تاریخ</td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
        </tr>
    </table>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
