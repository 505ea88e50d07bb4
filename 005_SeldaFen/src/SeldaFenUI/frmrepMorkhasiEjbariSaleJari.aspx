<%@ Page Title="مانده مرخصی و مرخصی اجباری سال جاری" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepMorkhasiEjbariSaleJari.aspx.cs" Inherits="SeldaFen.frmrepMorkhasiEjbariSaleJari" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        مانده مرخصی و مرخصی اجباری سال جاری</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labYear" runat="server" Text="سال" AssociatedControlID="txtYear" /></td>
            <td><zr:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
            <td><asp:CheckBox ID="chboxShowZeroMorkhasiEjbari" runat="server" Text="نمایش پرسنل بدون مرخصی اجباری" /></td>
        </tr>
        <tr>
            <td colspan="3"><asp:Label ID="labDescribe" runat="server" Text="مانده مرخصی و مرخصی اجباری پرسنل در سال انتخابی" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
