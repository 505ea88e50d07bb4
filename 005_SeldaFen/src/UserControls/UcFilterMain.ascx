<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../WEB/SeldaFenUI/UserControls/UcFilterMain.ascx.cs" Inherits="SeldaFen.UserControls.UcFilterMain" %>
<%-- same folder: a control registered in Web.config cannot be used here under its Web.config prefix --%>
<%@ Register Src="~/UserControls/UcMessageBox.ascx" TagPrefix="local" TagName="UcMessageBox" %>
<script type="text/javascript">
    var UcFilterPanels = { btnEmployeeType: '<%= pnlEmployeeType.ClientID %>', btnGRP: '<%= pnlGrp_4.ClientID %>', btnGRP5: '<%= pnlGrp_5.ClientID %>' };
    function UcFilterToggle(button) {
        var p = document.getElementById(UcFilterPanels[button.id.split('_').pop()]);
        if (p) p.style.display = p.style.display == 'none' ? '' : 'none';
    }
    function GridCheck(id, chk) {
        var sel = document.getElementById('<%= hdGridSelected.ClientID %>'), unsel = document.getElementById('<%= hdGridUnSelected.ClientID %>');
        var s = sel.value ? sel.value.split(',') : [], u = unsel.value ? unsel.value.split(',') : [];
        id = String(id);
        s = s.filter(function (x) { return x != id; });
        u = u.filter(function (x) { return x != id; });
        (chk.checked ? s : u).push(id);
        sel.value = s.join(',');
        unsel.value = u.join(',');
    }
    function UcFilterCount(list, hiddenId, labelId) {
        var l = list.getElementsByTagName ? list.getElementsByTagName('input') : [], n = 0;
        for (var i = 0; i < l.length; i++) if (l[i].checked) n++;
        document.getElementById(hiddenId).value = n;
        document.getElementById(labelId).innerHTML = n == l.length ? 'تمام موارد' : n + ' مورد';
    }
    function ChekEmployee(list) { UcFilterCount(list, '<%= hdCurrentEmpType.ClientID %>', '<%= lblEmpNo.ClientID %>'); }
    function ChekGRP(list) { UcFilterCount(list, '<%= hdGrpCurent.ClientID %>', '<%= lblGrpNo.ClientID %>'); }
    function ChekGRP5(list) { UcFilterCount(list, '<%= hdGrpCurent5.ClientID %>', '<%= lblGRP5.ClientID %>'); }
</script>
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:HiddenField ID="hdGroupCount" runat="server" />
        <asp:HiddenField ID="hdEmpType" runat="server" />
        <asp:HiddenField ID="hdGridSelected" runat="server" />
        <asp:HiddenField ID="hdGridUnSelected" runat="server" />
        <asp:HiddenField ID="hdGRP" runat="server" />
        <asp:HiddenField ID="hdGrpCurent" runat="server" />
        <asp:HiddenField ID="hdGRP5" runat="server" />
        <asp:HiddenField ID="hdGrpCurent5" runat="server" />
        <asp:HiddenField ID="hdCurrentEmpType" runat="server" />
        <table class="filter">
            <tr>
                <td>
                    <asp:Label ID="lblReportOrder" runat="server" Text="ترتیب گزارش" AssociatedControlID="drpRoprtOrder" />
                    <asp:DropDownList ID="drpRoprtOrder" runat="server">
                        <asp:ListItem Value="0" Text="شماره کارت" />
                        <asp:ListItem Value="1" Text="نام خانوادگی و نام" />
                        <asp:ListItem Value="2" Text="شماره پرسنلی" />
                    </asp:DropDownList>
                    <asp:CheckBox ID="chSectionToSection" runat="server" Text="قسمت به قسمت" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel ID="pnlSelect" runat="server">
                        <asp:RadioButton ID="rdSelectEmployee" runat="server" GroupName="UcFilterMainSelect" Text="انتخاب پرسنل" />
                        <asp:RadioButton ID="rdSelectGroup" runat="server" GroupName="UcFilterMainSelect" Text="انتخاب قسمت" Checked="true" />
                        <asp:RadioButton ID="rdbPeriod" runat="server" GroupName="UcFilterMainSelect" Text="محدوده شماره کارت" />
                        <input type="button" id="btnEmployeeType" runat="server" value="نوع استخدام" onclick="UcFilterToggle(this)" />
                        <asp:Label ID="lblEmpNo" runat="server" />
                        <input type="button" id="btnGRP" runat="server" value="گروه چهارم" onclick="UcFilterToggle(this)" />
                        <asp:Label ID="lblGrpNo" runat="server" />
                        <input type="button" id="btnGRP5" runat="server" value="گروه پنجم" onclick="UcFilterToggle(this)" />
                        <asp:Label ID="lblGRP5" runat="server" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trSelectEmployee" runat="server">
                <td>
                    <asp:Panel ID="pnlUsers" runat="server">
                        <asp:CheckBox ID="chkEmployeeAll" runat="server" Text="همه پرسنل" AutoPostBack="true" OnCheckedChanged="chkEmployeeAll_CheckedChanged" />
                        شماره کارت <zr:TextBox ID="txtEmpNo" runat="server" AutoPostBack="true" OnTextChanged="txtEmpNo_TextChanged" />
                        نام خانوادگی <zr:TextBox ID="txtFamil" runat="server" AutoPostBack="true" OnTextChanged="txtFamil_TextChanged" />
                        نام <zr:TextBox ID="txtName" runat="server" AutoPostBack="true" OnTextChanged="txtName_TextChanged" />
                        <asp:Button ID="btnSearch" runat="server" Text="جستجو" OnClick="btnSearch_Click" />
                        <asp:Button ID="btnGridAll" runat="server" Text="انتخاب همه" OnClick="btnGridAll_Click" />
                        <asp:Button ID="btnChkAll" runat="server" Text="همه گروه ها" OnClick="btnChkAll_Click" />
                        <asp:Panel ID="pnlMainUser" runat="server" ScrollBars="Auto" Height="220px">
                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Emp_No"
                                OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound">
                                <Columns>
                                    <asp:TemplateField>
                                        <ItemTemplate>
                                            <asp:CheckBox ID="chkSelect" runat="server" />
                                        </ItemTemplate>
                                    </asp:TemplateField>
                                    <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
                                    <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
                                    <asp:BoundField DataField="Name" HeaderText="نام" />
                                    <asp:BoundField DataField="Family" HeaderText="نام خانوادگی" />
                                </Columns>
                            </asp:GridView>
                        </asp:Panel>
                        <asp:HiddenField ID="HiddenField1" runat="server" />
                        <local:UcMessageBox ID="UcMsg1" runat="server" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trSelectGroup" runat="server">
                <td>
                    <asp:Label ID="lblAll" runat="server" Text="قسمت ها" />
                    <asp:Panel ID="pnlGroup" runat="server" ScrollBars="Auto" Height="160px">
                        <asp:CheckBoxList ID="chkGroupList" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trPeriod" runat="server">
                <td>
                    <asp:Label ID="lblFrom" runat="server" Text="از شماره" AssociatedControlID="txtFrom" />
                    <zr:TextBox ID="txtFrom" runat="server" />
                    <asp:Label ID="lblTo" runat="server" Text="تا شماره" AssociatedControlID="txtTo" />
                    <zr:TextBox ID="txtTo" runat="server" />
                    <local:UcMessageBox ID="UcMsg3" runat="server" />
                </td>
            </tr>
        </table>
        <asp:Panel ID="pnlEmployeeType" runat="server" GroupingText="نوع استخدام" style="display:none">
            <asp:Label ID="Label2" runat="server" Text="همه" />
            <input type="checkbox" id="Checkbox1" runat="server" checked="checked" />
            <asp:CheckBoxList ID="chkEmployeeType" runat="server" RepeatColumns="3" />
        </asp:Panel>
        <asp:Panel ID="pnlGrp_4" runat="server" GroupingText="گروه چهارم" style="display:none">
            <asp:Label ID="Label3" runat="server" Text="همه" />
            <asp:CheckBoxList ID="chkGrp_4" runat="server" RepeatColumns="3" />
        </asp:Panel>
        <asp:Panel ID="pnlGrp_5" runat="server" GroupingText="گروه پنجم" style="display:none">
            <asp:Label ID="Label4" runat="server" Text="همه" />
            <asp:CheckBoxList ID="chkGrp_5" runat="server" RepeatColumns="3" />
        </asp:Panel>
        <local:UcMessageBox ID="UcMsg2" runat="server" />
    </ContentTemplate>
</asp:UpdatePanel>
