<%@ Page Title="نمودار کارکرد ماهیانه" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmChartKarkardMahyaneh.aspx.cs" Inherits="SeldaFen.frmChartKarkardMahyaneh" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        نمودار کارکرد ماهیانه</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td>از سال</td>
            <td><zr:TextBox ID="txtYearS" runat="server" MaxLength="4" Width="50px" /></td>
            <td><asp:DropDownList ID="drpVaTa" runat="server">
                    <asp:ListItem Value="0" Text="تا" />
                    <asp:ListItem Value="1" Text="و" />
                </asp:DropDownList></td>
            <td>سال</td>
            <td><zr:TextBox ID="txtYearE" runat="server" MaxLength="4" Width="50px" /></td>
        </tr>
        <tr>
            <td>کارکرد</td>
            <td colspan="4"><asp:DropDownList ID="drpKarkerd" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="5"><asp:CheckBox ID="chboxShowValue" runat="server" Text="نمایش مقادیر" /></td>
        </tr>
        <tr>
            <td colspan="5"><asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
