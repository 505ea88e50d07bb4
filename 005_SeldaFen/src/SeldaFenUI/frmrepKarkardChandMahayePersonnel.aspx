<%@ Page Title="کارکرد چند ماهه پرسنل" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepKarkardChandMahayePersonnel.aspx.cs" Inherits="SeldaFen.frmrepKarkardChandMahayePersonnel" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        کارکرد چند ماهه پرسنل</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="سال" AssociatedControlID="txtYear" /></td>
            <td><asp:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
            <td><asp:Label ID="Label2" runat="server" Text="از ماه" AssociatedControlID="drpSMonth" /></td>
            <td><asp:DropDownList ID="drpSMonth" runat="server">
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
            <td><asp:Label ID="Label3" runat="server" Text="تا ماه" AssociatedControlID="drpEMonth" /></td>
            <td><asp:DropDownList ID="drpEMonth" runat="server">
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
        </tr>
        <tr>
            <td colspan="6"><asp:RadioButtonList ID="rGroupTafzieli" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="خلاصه" Selected="True" />
                    <asp:ListItem Value="1" Text="تفصیلی (ماه به ماه)" />
                </asp:RadioButtonList></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="علی الحساب" AssociatedControlID="txtAlalHesab" /></td>
            <td><asp:TextBox ID="txtAlalHesab" runat="server" Text="0" Width="50px" /></td>
            <td colspan="4"><asp:CheckBox ID="chboxKasrKar" runat="server" Text="کسر کار" AutoPostBack="true" OnCheckedChanged="chboxKasrKar_CheckedChanged" />
                <asp:TextBox ID="txtKasrSaat" runat="server" Text="0" Width="50px" Visible="false" />
                <asp:Label ID="labKasrKar" runat="server" Text="ساعت" Visible="false" />
                <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtKasrSaat" Operator="DataTypeCheck" Type="Integer" ErrorMessage="ساعت کسر کار باید عدد باشد" Text="*" /></td>
        </tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
