<%@ Page Title="افراد در ماموریت یا مرخصی دارای تردد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="repAfradeInMamoryatYaMorkhasiInSherkat.aspx.cs" Inherits="SeldaFen.frmrepAfradeInMamoryatYaMorkhasiInSherkat" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3>افراد در حال ماموریت یا مرخصی روزانه دارای تردد</h3>
    <script type="text/javascript">
        function SelectAllCards(chk) {
            var l = document.getElementById('<%= CheckBoxList1.ClientID %>').getElementsByTagName('input');
            for (var i = 0; i < l.length; i++)
                l[i].checked = chk.checked;
        }
    </script>
    <fieldset>
        <legend>انواع مرخصی و ماموریت</legend>
        <asp:CheckBox ID="chboxSelectAll" runat="server" Text="انتخاب همه" onclick="SelectAllCards(this);" />
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="4" />
        <asp:HiddenField ID="hdCountGroups" runat="server" />
    </fieldset>
    <table class="form">
        <tr>
            <td>دوره</td>
            <td>
                <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="بازه دلخواه" />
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
                </asp:DropDownList>
            </td>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
        </tr>
    </table>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
