<%@ Page Title="مانده مرخصی استحقاقی" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="repMandeMorkhasi.aspx.cs" Inherits="SeldaFen.repMandeMorkhasi" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        مانده مرخصی استحقاقی</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labDate" runat="server" Text="تاریخ" AssociatedControlID="dpDate" /></td>
            <td colspan="3"><zr:DatePicker ID="dpDate" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labMoreThan" runat="server" Text="مانده از" AssociatedControlID="txtStartTime" /></td>
            <td><asp:DropDownList ID="drpSign" runat="server">
                    <asp:ListItem Value="-" Text="-" />
                    <asp:ListItem Value="" Text="+" />
                </asp:DropDownList>
                <asp:TextBox ID="txtStartTime" runat="server" Text="99959" Width="60px" /></td>
            <td><asp:Label ID="lablessThan" runat="server" Text="تا" AssociatedControlID="txtEndTime" /></td>
            <td><asp:TextBox ID="txtEndTime" runat="server" Text="99959" Width="60px" /></td>
        </tr>
        <tr>
            <td colspan="4"><asp:CheckBox ID="chboxsetMandehToZero" runat="server" Text="صفر کردن مانده" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
