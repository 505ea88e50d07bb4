<%@ Page Title="تایم شیفت ماهیانه" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmMonthlyTimeShift.aspx.cs" Inherits="SeldaFen.frmMonthlyTimeShift" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <asp:HiddenField ID="hdCountSECTIONs" runat="server" />
    <script type="text/javascript">
        function SelectAllItems(chk, list) {
            var l = document.querySelectorAll('[id$="_' + list + '"] input[type=checkbox]');
            for (var i = 0; i < l.length; i++) l[i].checked = chk.checked;
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        تایم شیفت ماهیانه</h3>
    <table>
        <tr>
            <td>سال</td>
            <td><asp:Label ID="labYear" runat="server" /></td>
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
        </tr>
        <tr>
            <td colspan="4"><asp:CheckBox ID="chboxfillData" runat="server" Text="نمایش شیفت ها" /></td>
        </tr>
    </table>
    <asp:Panel ID="Panel1" runat="server">
        <input type="checkbox" id="chboxSelectAll" runat="server" onclick="SelectAllItems(this, 'CheckBoxList1')" /> همه قسمت ها
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel2" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
