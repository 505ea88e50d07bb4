<%@ Page Title="آمار تحصیلی بر اساس نوع استخدام" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="repAmarTahsiliByEmployeeTypes.aspx.cs" Inherits="SeldaFen.repAmarTahsiliByEmployeeTypes" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdEmpType" runat="server" />
    <asp:HiddenField ID="hdCurrentEmpType" runat="server" />
    <asp:HiddenField ID="hdGraduateType" runat="server" />
    <asp:HiddenField ID="hdCurrentGraduateType" runat="server" />
    <script type="text/javascript">
        function CountChecked(list, hidden) {
            var l = list.getElementsByTagName('input'), n = 0;
            for (var i = 0; i < l.length; i++) if (l[i].checked) n++;
            document.querySelector('[id$="_' + hidden + '"]').value = n;
        }
        function ChekEmployee(list) { CountChecked(list, 'hdCurrentEmpType'); }
        function ChekGrade(list) { CountChecked(list, 'hdCurrentGraduateType'); }
        function SelectAllItems(chk, listId) {
            var list = document.querySelector('[id$="_' + listId + '"]'), l = list.getElementsByTagName('input');
            for (var i = 0; i < l.length; i++) l[i].checked = chk.checked;
            if (list.onclick) list.onclick();
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        آمار تحصیلی بر اساس نوع استخدام</h3>
    <asp:Panel ID="pnlEmployeeType" runat="server">
        <asp:Label ID="Label2" runat="server" Text="نوع استخدام" />
        <input type="checkbox" id="Checkbox1" runat="server" checked="checked" onclick="SelectAllItems(this, 'chkEmployeeType')" /> همه
        <asp:CheckBoxList ID="chkEmployeeType" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:Label ID="Label1" runat="server" Text="مدرک تحصیلی" />
        <input type="checkbox" id="Checkbox2" runat="server" checked="checked" onclick="SelectAllItems(this, 'chkGraduateType')" /> همه
        <asp:CheckBoxList ID="chkGraduateType" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <table>
        <tr>
            <td><asp:Label ID="lblDate" runat="server" Text="تاریخ" AssociatedControlID="dpDateS" /></td>
            <td><zr:DatePicker ID="dpDateS" runat="server" /></td>
            <td><asp:Button ID="btnShow" runat="server" Text="نمایش گزارش" OnClick="btnShow_Click" /></td>
        </tr>
    </table>
    <div>
        <asp:Label ID="lblMainHeader" runat="server" Font-Bold="true" /><br />
        <asp:Label ID="lblRepHeader" runat="server" />
        <asp:Literal ID="litMain" runat="server" />
        <asp:TextBox ID="txFooter" runat="server" Visible="false" Width="99%" />
    </div>
    <input type="button" id="btnPrint" runat="server" value="چاپ" onclick="window.print()" />
</asp:Content>
