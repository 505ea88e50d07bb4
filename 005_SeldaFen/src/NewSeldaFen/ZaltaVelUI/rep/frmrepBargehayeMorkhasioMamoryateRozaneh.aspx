<%@ Page Title="برگه های مرخصی و ماموریت روزانه" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepBargehayeMorkhasioMamoryateRozaneh.aspx.cs" Inherits="SeldaFen.frmrepBargehayeMorkhasioMamoryateRozaneh" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <asp:HiddenField ID="hdCountGroups" runat="server" />
    <script type="text/javascript">
        function SelectAllItems(chk, list) {
            var l = document.querySelectorAll('[id$="_' + list + '"] input[type=checkbox]');
            for (var i = 0; i < l.length; i++) l[i].checked = chk.checked;
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        برگه های مرخصی و ماموریت روزانه</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labMonth" runat="server" Text="ماه" AssociatedControlID="DropDownList1" /></td>
            <td><asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="دلخواه" />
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
            <td><asp:Label ID="labfrom1" runat="server" Text="از تاریخ" AssociatedControlID="DatePicker1" /></td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td><asp:Label ID="labto1" runat="server" Text="تا تاریخ" AssociatedControlID="DatePicker2" /></td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labfrom" runat="server" Text="از" AssociatedControlID="txtSDay" /></td>
            <td><asp:TextBox ID="txtSDay" runat="server" Text="1" Width="40px" /></td>
            <td><asp:Label ID="labto2" runat="server" Text="تا" AssociatedControlID="txtEDay" /></td>
            <td><asp:TextBox ID="txtEDay" runat="server" Text="31" Width="40px" /></td>
            <td colspan="2"><asp:Label ID="labto3" runat="server" Text="روز" /></td>
        </tr>
        <tr>
            <td colspan="6"><asp:CheckBox ID="chboxGhararDadSaati" runat="server" Text="قرارداد ساعتی" /></td>
        </tr>
    </table>
    <asp:Panel ID="Panel1" runat="server">
        <input type="checkbox" id="chboxSelectAll" runat="server" onclick="SelectAllItems(this, 'CheckBoxList1')" /> همه موارد
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
