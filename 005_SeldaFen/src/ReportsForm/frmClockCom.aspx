<%@ Page Title="گزارش ارتباط با ساعت" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="../Source/Reports/Reports/ReportsForm/frmClockCom.aspx.cs" Inherits="SeldaFen.ReportsForm.frmClockCom" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <h3><asp:Label ID="lblheader" runat="server" Text="گزارش ارتباط با ساعت" /></h3>
    <table>
        <tr>
            <td>ترتیب</td>
            <td><asp:DropDownList ID="drpOrder" runat="server">
                    <asp:ListItem Value="0" Text="تاریخ" />
                    <asp:ListItem Value="1" Text="شماره دستگاه" />
                </asp:DropDownList></td>
            <td>نوع</td>
            <td><asp:DropDownList ID="drpFilterType" runat="server">
                    <asp:ListItem Value="0" Text="همه" />
                    <asp:ListItem Value="1" Text="موفق" />
                    <asp:ListItem Value="2" Text="ناموفق" />
                </asp:DropDownList></td>
        </tr>
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DateStartt" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="DateEnd" runat="server" /></td>
        </tr>
        <tr>
            <td>از ساعت</td>
            <td><asp:TextBox ID="txtTimeStart" runat="server" Width="60px" /></td>
            <td>تا ساعت</td>
            <td><asp:TextBox ID="txtTimeEnd" runat="server" Width="60px" /></td>
        </tr>
        <tr>
            <td>نوع دستگاه</td>
            <td colspan="3"><asp:CheckBoxList ID="chkDeviceKind" runat="server" RepeatDirection="Horizontal" /></td>
        </tr>
        <tr>
            <td>از شماره دستگاه</td>
            <td><asp:TextBox ID="txtFromNumber" runat="server" Width="60px" /></td>
            <td>تا شماره دستگاه</td>
            <td><asp:TextBox ID="txtToNumber" runat="server" Width="60px" /></td>
        </tr>
        <tr>
            <td>نسخه</td>
            <td colspan="3"><asp:CheckBoxList ID="chkVersion" runat="server" RepeatDirection="Horizontal" /></td>
        </tr>
        <tr>
            <td>از شماره درب</td>
            <td><asp:TextBox ID="txtGateNumberFrom" runat="server" Width="60px" /></td>
            <td>تا شماره درب</td>
            <td><asp:TextBox ID="txtGateNumberTo" runat="server" Width="60px" /></td>
        </tr>
    </table>
    <asp:Button ID="btnReport" runat="server" Text="نمایش گزارش" OnClick="btnReport_Click" />
    <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
</asp:Content>
