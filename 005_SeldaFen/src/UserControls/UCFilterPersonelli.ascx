<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCFilterPersonelli.ascx.cs" Inherits="SeldaFen.UserControls.UCFilterPersonelli" %>
<%-- same folder: a control registered in Web.config cannot be used here under its Web.config prefix --%>
<%@ Register Src="~/UserControls/UcMessageBox.ascx" TagPrefix="local" TagName="UcMessageBox" %>
<script type="text/javascript">
    function UcFilterPersonelliToggle(id) {
        var p = document.getElementById(id);
        if (p) p.style.display = p.style.display == 'none' ? '' : 'none';
    }
    var UcFilterPersonelliPanels = { btn1: '<%= pnlGroup.ClientID %>', btn23: '<%= Panel1.ClientID %>' };
</script>
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table class="filter">
            <tr>
                <td colspan="2">
                    <asp:Label ID="lblReportOrder" runat="server" Text="ترتیب گزارش" AssociatedControlID="drpRoprtOrder" />
                    <asp:DropDownList ID="drpRoprtOrder" runat="server">
                        <asp:ListItem Value="11" Text="شماره کارت" />
                        <asp:ListItem Value="1" Text="قسمت" />
                        <asp:ListItem Value="2" Text="شماره پرسنلی" />
                        <asp:ListItem Value="3" Text="نام خانوادگی و نام" />
                        <asp:ListItem Value="4" Text="نام" />
                        <asp:ListItem Value="5" Text="نام خانوادگی" />
                        <asp:ListItem Value="6" Text="نام و نام خانوادگی" />
                        <asp:ListItem Value="7" Text="مدرک تحصیلی" />
                        <asp:ListItem Value="8" Text="پست سازمانی" />
                        <asp:ListItem Value="9" Text="تاریخ استخدام" />
                        <asp:ListItem Value="10" Text="جنسیت" />
                        <asp:ListItem Value="12" Text="نوع استخدام" />
                        <asp:ListItem Value="13" Text="گروه کاری" />
                        <asp:ListItem Value="14" Text="تاریخ پایان کار" />
                        <asp:ListItem Value="15" Text="گروه چهارم" />
                    </asp:DropDownList>
                    <asp:CheckBox ID="chSectionToSection" runat="server" Text="قسمت به قسمت" />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:RadioButtonList ID="rdListMain" runat="server" RepeatDirection="Horizontal">
                        <asp:ListItem Value="0" Text="همه پرسنل" />
                        <asp:ListItem Value="1" Text="پرسنل فعال" Selected="True" />
                        <asp:ListItem Value="2" Text="پرسنل غیر فعال" />
                    </asp:RadioButtonList>
                    <asp:Label ID="Label1" runat="server" Text="نوع فیلتر" AssociatedControlID="drpFilterType" />
                    <asp:DropDownList ID="drpFilterType" runat="server">
                        <asp:ListItem Value="0" Text="و" />
                        <asp:ListItem Value="1" Text="یا" />
                    </asp:DropDownList>
                    <input type="button" id="btnTitle" runat="server" value="عناوین گزارش" />
                </td>
            </tr>
            <tr id="trCardNo" runat="server">
                <td><asp:Label ID="Label6" runat="server" Text="شماره کارت" /></td>
                <td>
                    <asp:Label ID="lblFrom" runat="server" Text="از" /> <zr:TextBox ID="txtCardFrom" runat="server" />
                    <asp:Label ID="lblTo" runat="server" Text="تا" /> <zr:TextBox ID="txtCardTo" runat="server" />
                    <local:UcMessageBox ID="UcMsg3" runat="server" />
                </td>
            </tr>
            <tr id="trPersNo" runat="server">
                <td><asp:Label ID="Label7" runat="server" Text="شماره پرسنلی" /></td>
                <td>
                    <asp:Label ID="Label2" runat="server" Text="از" /> <zr:TextBox ID="txtPersFrom" runat="server" />
                    <asp:Label ID="Label3" runat="server" Text="تا" /> <zr:TextBox ID="txtPersTo" runat="server" />
                    <local:UcMessageBox ID="UcMessageBox1" runat="server" />
                </td>
            </tr>
            <tr id="trSDate" runat="server">
                <td><asp:Label ID="Label8" runat="server" Text="تاریخ استخدام" /></td>
                <td>
                    <asp:Label ID="Label4" runat="server" Text="از" /> <zr:DatePicker ID="DateSFrom" runat="server" />
                    <asp:Label ID="Label5" runat="server" Text="تا" /> <zr:DatePicker ID="DateSTo" runat="server" />
                    <local:UcMessageBox ID="UcMessageBox2" runat="server" />
                </td>
            </tr>
            <tr id="trSex" runat="server">
                <td><asp:Label ID="Label9" runat="server" Text="جنسیت" /></td>
                <td>
                    <asp:CheckBox ID="chkMan" runat="server" Text="مرد" Checked="true" />
                    <asp:CheckBox ID="chkWoman" runat="server" Text="زن" Checked="true" />
                    <local:UcMessageBox ID="UcMessageBox3" runat="server" />
                </td>
            </tr>
            <tr id="trGroups" runat="server">
                <td><asp:Label ID="Label10" runat="server" Text="قسمت ها" /></td>
                <td>
                    <asp:Label ID="lblAll" runat="server" Text="تمام موارد" />
                    <input type="button" id="btn1" runat="server" value="انتخاب" onclick="UcFilterPersonelliToggle(UcFilterPersonelliPanels[this.id.split('_').pop()])" />
                    <asp:Panel ID="pnlGroup" runat="server" ScrollBars="Auto" Height="160px">
                        <asp:HiddenField ID="hdGroupList" runat="server" />
                        <asp:CheckBoxList ID="chkGroupList" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trEmployeeType" runat="server">
                <td><asp:Label ID="Label11" runat="server" Text="نوع استخدام" /></td>
                <td>
                    <input type="button" id="btn23" runat="server" value="انتخاب" onclick="UcFilterPersonelliToggle(UcFilterPersonelliPanels[this.id.split('_').pop()])" />
                    <asp:Panel ID="Panel1" runat="server">
                        <asp:HiddenField ID="hdEmployeeType" runat="server" />
                        <asp:CheckBoxList ID="chkEmployeeType" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trGrade" runat="server">
                <td><asp:Label ID="Label12" runat="server" Text="مدرک تحصیلی" /></td>
                <td>
                    <asp:Panel ID="Panel2" runat="server">
                        <asp:HiddenField ID="hdchkGrade" runat="server" />
                        <asp:CheckBoxList ID="chkGrade" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trWorkGroup" runat="server">
                <td><asp:Label ID="Label13" runat="server" Text="گروه کاری" /></td>
                <td>
                    <asp:Panel ID="Panel3" runat="server">
                        <asp:HiddenField ID="hdchkWorkGroup" runat="server" />
                        <asp:CheckBoxList ID="chkWorkGroup" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trSpGroup" runat="server">
                <td><asp:Label ID="Label14" runat="server" Text="گروه چهارم" /></td>
                <td>
                    <asp:Panel ID="Panel4" runat="server">
                        <asp:HiddenField ID="hdchkSpGroup" runat="server" />
                        <asp:CheckBoxList ID="chkSpGroup" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trEdate" runat="server">
                <td><asp:Label ID="Label15" runat="server" Text="تاریخ پایان کار" /></td>
                <td>
                    <asp:Label ID="Label16" runat="server" Text="از" /> <zr:DatePicker ID="DateEFrom" runat="server" />
                    <asp:Label ID="Label17" runat="server" Text="تا" /> <zr:DatePicker ID="DateETo" runat="server" />
                    <local:UcMessageBox ID="UcMessageBox4" runat="server" />
                </td>
            </tr>
        </table>
        <local:UcMessageBox ID="UcMsg2" runat="server" />
    </ContentTemplate>
</asp:UpdatePanel>
