<%@ Page Title="آمار کارکرد" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="repAmareKarkerd.aspx.cs" Inherits="SeldaFen.repAmareKarkerd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <asp:HiddenField ID="hdCountSections" runat="server" />
    <script type="text/javascript">
        function SelectAllItems(chk, list) {
            var l = document.querySelectorAll('[id$="_' + list + '"] input[type=checkbox]');
            for (var i = 0; i < l.length; i++) l[i].checked = chk.checked;
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        آمار کارکرد</h3>
    <table>
        <tr>
            <td>سال</td>
            <td><asp:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
            <td>ماه</td>
            <td><asp:DropDownList ID="DropDownList2" runat="server">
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
            <td>نوع گزارش</td>
            <td><asp:DropDownList ID="DropDownList1" runat="server">
                    <asp:ListItem Value="0" Text="آمار کارکرد" />
                    <asp:ListItem Value="1" Text="متوسط آمار کارکرد" />
                </asp:DropDownList></td>
        </tr>
    </table>
    <asp:Panel ID="Panel1" runat="server">
        <input type="checkbox" id="chboxSelectAll" runat="server" onclick="SelectAllItems(this, 'CheckBoxList1')" /> همه بخش ها
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
