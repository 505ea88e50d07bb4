<%@ Page Title="عملکرد سالیانه" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="repYearlyAmalkard1.aspx.cs" Inherits="SeldaFen.repYearlyAmalkard1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        عملکرد سالیانه</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labYear" runat="server" Text="سال" AssociatedControlID="txtYear" /></td>
            <td><asp:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
            <td><asp:CheckBox ID="chboxIsCut" runat="server" Text="با پرسنل قطع کار شده" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
