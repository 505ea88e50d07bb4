<%@ Page Title="افزایش و کاهش مرخصی استحقاقی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="FrmAfzayeshKaheshEstehghaghi1.aspx.cs" Inherits="SeldaFen.frmAfzayeshKaheshEstehghaghi1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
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
    </script>
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>افزایش و کاهش مرخصی استحقاقی</h3>
    <table class="form">
        <tr>
            <td>تاریخ کاردکس</td>
            <td><zr:DatePicker ID="dpdate" runat="server" /></td>
        </tr>
    </table>
    <asp:Panel ID="Panel1" runat="server" GroupingText="انتخاب پرسنل">
        <asp:RadioButtonList ID="rdType" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdType_SelectedIndexChanged">
            <asp:ListItem Value="0" Text="انتخاب پرسنل" Selected="True" />
            <asp:ListItem Value="1" Text="نوع استخدام" />
            <asp:ListItem Value="2" Text="گروه کاری" />
            <asp:ListItem Value="3" Text="همه پرسنل" />
            <asp:ListItem Value="4" Text="قسمت" />
            <asp:ListItem Value="5" Text="گروه ویژه" />
        </asp:RadioButtonList>
        <table class="form">
            <tr>
                <td id="trSelectDrp" runat="server">
                    نوع استخدام <asp:DropDownList ID="drpEmpType" runat="server" />
                    گروه کاری <asp:DropDownList ID="drpWorkGroup" runat="server" />
                    قسمت <asp:DropDownList ID="drpSection" runat="server" />
                    گروه ویژه <asp:DropDownList ID="drpEmpGroup" runat="server" />
                </td>
            </tr>
            <tr>
                <td id="trSelectUser" runat="server">
                    <asp:Panel ID="pnlUsers" runat="server">
                        <asp:CheckBox ID="chkEmployeeAll" runat="server" Text="همه پرسنل" AutoPostBack="true" OnCheckedChanged="chkEmployeeAll_CheckedChanged" /><br />
                        شماره کارت <zr:TextBox ID="txtEmpNo" runat="server" AutoPostBack="true" OnTextChanged="txtEmpNo_TextChanged" />
                        نام خانوادگی <zr:TextBox ID="txtFamil" runat="server" AutoPostBack="true" OnTextChanged="txtFamil_TextChanged" />
                        نام <zr:TextBox ID="txtName" runat="server" AutoPostBack="true" OnTextChanged="txtName_TextChanged" />
                        <asp:Panel ID="pnlMainUser" runat="server">
                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Emp_No" OnRowDataBound="GridView1_RowDataBound">
                                <Columns>
                                    <asp:TemplateField HeaderText="انتخاب">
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
                        <asp:HiddenField ID="hdGridSelected" runat="server" />
                        <asp:HiddenField ID="hdGridUnSelected" runat="server" />
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </asp:Panel>
    <table class="form">
        <tr>
            <td colspan="2">
                <asp:RadioButtonList ID="rdbIncSub" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdbIncSub_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="افزایش" Selected="True" />
                    <asp:ListItem Value="1" Text="کاهش" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td>افزایش</td>
            <td><zr:TextBox ID="txtAfzayeshH" runat="server" /> <zr:TextBox ID="txtAfzayeshD" runat="server" /></td>
        </tr>
        <tr>
            <td>کاهش</td>
            <td><zr:TextBox ID="txtKaheshH" runat="server" /> <zr:TextBox ID="txtKaheshD" runat="server" /></td>
        </tr>
        <tr>
            <td>بابت</td>
            <td><zr:TextBox ID="txtBabat" runat="server" /></td>
        </tr>
    </table>
    <asp:Panel ID="Panel2" runat="server" GroupingText="در صورت وجود افزایش و کاهش قبلی در این تاریخ">
        <asp:RadioButtonList ID="RadioButtonList2" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Text="جایگزین شود" Selected="True" />
            <asp:ListItem Value="1" Text="به مقدار قبلی اضافه شود" />
            <asp:ListItem Value="2" Text="تغییری نکند" />
        </asp:RadioButtonList>
        <asp:CheckBox ID="chksabt" runat="server" Text="ثبت برای پرسنل با قرارداد پایان یافته" />
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
</asp:Content>
