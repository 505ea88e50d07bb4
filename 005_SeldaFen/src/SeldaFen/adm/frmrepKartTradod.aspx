<%@ Page Title="کارت حضور و غیاب" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepKartTradod.aspx.cs" Inherits="SeldaFen.frmrepKartTradod" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        کارت حضور و غیاب</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td>ماه</td>
            <td><asp:DropDownList ID="DropDownList1" runat="server">
                    <asp:ListItem Value="1" Text="فروردین" />
                    <asp:ListItem Value="2" Text="اردیبهشت" />
                    <asp:ListItem Value="3" Text="خرداد" />
                    <asp:ListItem Value="4" Text="تیر" />
                    <asp:ListItem Value="5" Text="مرداد" />
                    <asp:ListItem Value="6" Text="شهریور" />
                    <asp:ListItem Value="7" Text="مهر" />
                    <asp:ListItem Value="8" Text="آبان" />
                    <asp:ListItem Value="9" Text="آذر" />
                    <asp:ListItem Value="10" Text="دی" />
                    <asp:ListItem Value="11" Text="بهمن" />
                    <asp:ListItem Value="12" Text="اسفند" />
                </asp:DropDownList></td>
            <td><asp:CheckBox ID="chboxShowClock" runat="server" Text="نمایش ساعت" /></td>
            <td><asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="Button2_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
