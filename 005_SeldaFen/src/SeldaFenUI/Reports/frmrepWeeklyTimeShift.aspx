<%@ Page Title="جدول تایم شیفت هفتگی" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepWeeklyTimeShift.aspx.cs" Inherits="SeldaFen.frmrepWeeklyTimeShift" %>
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
        جدول تایم شیفت هفتگی</h3>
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
