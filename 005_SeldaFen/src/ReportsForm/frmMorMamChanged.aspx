<%@ Page Title="اصلاحات مرخصی و ماموریت" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="../Source/Reports/Reports/ReportsForm/frmMorMamChanged.aspx.cs" Inherits="SeldaFen.ReportsForm.frmMorMamChanged" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdGridSelected" runat="server" />
    <asp:HiddenField ID="hdGridUnSelected" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <asp:HiddenField ID="hdCountGroups" runat="server" />
    <script type="text/javascript">
        function GridCheck(id, chk) {
            var sel = document.querySelector('[id$="_hdGridSelected"]'), unsel = document.querySelector('[id$="_hdGridUnSelected"]');
            var s = sel.value ? sel.value.split(',') : [], u = unsel.value ? unsel.value.split(',') : [];
            id = String(id);
            s = s.filter(function (x) { return x != id; });
            u = u.filter(function (x) { return x != id; });
            (chk.checked ? s : u).push(id);
            sel.value = s.join(',');
            unsel.value = u.join(',');
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        اصلاحات مرخصی و ماموریت</h3>
    <table>
        <tr>
            <td>
                <asp:CheckBox ID="chkAllMorMam" runat="server" Text="همه انواع مرخصی و ماموریت" AutoPostBack="true" OnCheckedChanged="chkAllMorMam_CheckedChanged" />
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="CARD_NO">
                    <Columns>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:CheckBox ID="chkSelect" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="CARD_NO" HeaderText="کد" />
                        <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
                    </Columns>
                </asp:GridView>
            </td>
            <td>
                <asp:CheckBox ID="chkEmployeeAll" runat="server" Text="همه کاربران" AutoPostBack="true" OnCheckedChanged="chkEmployeeAll_CheckedChanged" />
                <asp:Panel ID="pnlMainUser" runat="server">
                    شماره کارت <asp:TextBox ID="txtEmpNo" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtEmpNo_TextChanged" />
                    نام خانوادگی <asp:TextBox ID="txtFamil" runat="server" Width="100px" AutoPostBack="true" OnTextChanged="txtFamil_TextChanged" />
                    نام <asp:TextBox ID="txtName" runat="server" Width="100px" AutoPostBack="true" OnTextChanged="txtName_TextChanged" />
                    <asp:Button ID="btnSearch" runat="server" Text="جستجو" OnClick="btnSearch_Click" />
                    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="Emp_No" OnRowDataBound="GridView2_RowDataBound">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <asp:CheckBox ID="chkSelect" runat="server" />
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
                            <asp:BoundField DataField="Name" HeaderText="نام" />
                            <asp:BoundField DataField="Family" HeaderText="نام خانوادگی" />
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
            </td>
        </tr>
    </table>
    <table>
        <tr>
            <td><asp:Label ID="labfrom1" runat="server" Text="از تاریخ" AssociatedControlID="DatePicker1" /></td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td><asp:Label ID="labto1" runat="server" Text="تا تاریخ" AssociatedControlID="DatePicker2" /></td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
        </tr>
        <tr>
            <td>ترتیب</td>
            <td colspan="3"><asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="1" Text="نام" Selected="True" />
                    <asp:ListItem Value="2" Text="تاریخ صدور" />
                    <asp:ListItem Value="3" Text="کاربر" />
                </asp:RadioButtonList></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
