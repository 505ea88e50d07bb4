<%@ Page Title="کارت تردد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../VALRADEX/SourceCode/BraroNia/Karmand/EmployeeTaradod.aspx.cs" Inherits="SeldaFen.EmployeeTaradod" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        var selectedRow = null;
        function SelectRow(row, index) {
            if (selectedRow != null)
                selectedRow.style.backgroundColor = '';
            selectedRow = row;
            row.style.backgroundColor = '#dde8f5';
        }
        function SelectSibling(e) {
            e = e || window.event;
            if (selectedRow == null)
                return true;
            var next = e.keyCode == 40 ? selectedRow.nextElementSibling : e.keyCode == 38 ? selectedRow.previousElementSibling : null;
            if (next != null && next.onclick) {
                next.onclick();
                return false;
            }
            return true;
        }
    </script>
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSaatiValues" runat="server" />
    <asp:HiddenField ID="hdSDate" runat="server" />
    <asp:HiddenField ID="hdSaatiTitles" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" Value="0" />
    <asp:HiddenField ID="hdEmp_No" runat="server" Value="0" />
    <asp:HiddenField ID="hdRoozanehValues" runat="server" />
    <asp:HiddenField ID="hdMainEmpNo" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdRoozanehTitles" runat="server" />
    <asp:HiddenField ID="hdCurrentTab" runat="server" />
    <asp:HiddenField ID="hdCurrentTabTemp" runat="server" />
    <asp:HiddenField ID="hdCurrentTraverse" runat="server" />
    <h3><asp:Label ID="lblNameFamilX" runat="server" /> <asp:Label ID="lblYearX" runat="server" /></h3>
    <table class="form">
        <tr>
            <td colspan="4">
                <asp:Button ID="Button1" runat="server" Text="بازخوانی" CausesValidation="false" />
                <asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" />
                <asp:Button ID="btnShifts" runat="server" Text="شیفت ها" CausesValidation="false" />
                <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
                <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="ماه" AssociatedControlID="drpMount" /></td>
            <td>
                <asp:DropDownList ID="drpMount" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpMount_SelectedIndexChanged">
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
            <td><asp:Label ID="lblNameFamil" runat="server" /></td>
            <td><asp:Label ID="lblYear" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnLast" runat="server" Text="آخرین" CausesValidation="false" OnClick="btnLast_Click" />
                <asp:Button ID="btnNext" runat="server" Text="بعدی" CausesValidation="false" OnClick="btnNext_Click" />
                <asp:Button ID="btnPrev" runat="server" Text="قبلی" CausesValidation="false" OnClick="btnPrev_Click" />
                <asp:Button ID="btnFirst" runat="server" Text="اولین" CausesValidation="false" OnClick="btnFirst_Click" />
            </td>
            <td colspan="2">
                <asp:RadioButtonList ID="radioTraverse" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="1" Text="شماره" Selected="True" />
                    <asp:ListItem Value="2" Text="بخش" />
                    <asp:ListItem Value="3" Text="گروه" />
                    <asp:ListItem Value="4" Text="نام خانوادگی" />
                    <asp:ListItem Value="5" Text="سمت" />
                </asp:RadioButtonList>
            </td>
        </tr>
    </table>
    <div>
        <asp:Label ID="lblEstehghaghi" runat="server" Text="مرخصی استحقاقی" ForeColor="Blue" />
        <asp:Label ID="lblBedonHoghogh" runat="server" Text="مرخصی بدون حقوق" ForeColor="Violet" />
        <asp:Label ID="lblSayer" runat="server" Text="سایر مرخصی ها" ForeColor="Purple" />
        <asp:Label ID="lblTakhir" runat="server" Text="تاخیر" ForeColor="Red" />
        <asp:Label ID="lblLastExit" runat="server" Text="آخرین خروج" ForeColor="Green" />
        <asp:Label ID="lblMamoriatSaati" runat="server" Text="ماموریت ساعتی" ForeColor="Plum" />
        <asp:Label ID="Label2" runat="server" Text="ویرایش شده" Font-Bold="true" />
        <asp:Label ID="Label3" runat="server" Text="تعطیل" ForeColor="Red" />
    </div>
    <asp:Label ID="UcMessageBox1" runat="server" ForeColor="Red" />
    <asp:GridView ID="gridView" runat="server" AutoGenerateColumns="false" OnRowCreated="gridView_RowCreated">
        <Columns>
            <asp:BoundField DataField="strDate" HeaderText="تاریخ" />
            <asp:BoundField DataField="strDay" HeaderText="روز" />
            <asp:TemplateField HeaderText="شیفت">
                <ItemTemplate>
                    <%# GetShift(Eval("Shift").ToString(), Eval("ID").ToString()) %>
                    <asp:HiddenField ID="hdShift" runat="server" Value='<%# Eval("Shift_no") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="روزانه">
                <ItemTemplate>
                    <span style='color:<%# System.Drawing.ColorTranslator.ToHtml(GetForColorRozaneh(Eval("Shift").ToString())) %>'><%# GetShiftMorMam(Eval("Shift").ToString(), Eval("MOR_Mam").ToString()) %></span>
                    <asp:HiddenField ID="hdlblDaily" runat="server" Value='<%# Eval("MOR_Mam") %>' />
                    <asp:HiddenField ID="hdlblDailyNew" runat="server" Value='<%# Eval("MOR_Mam") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="1">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput1" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time1") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS1"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify1").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput1" runat="server" Value='<%# Eval("STATUS1") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="2">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput2" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time2") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS2"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify2").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput2" runat="server" Value='<%# Eval("STATUS2") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="3">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput3" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time3") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS3"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify3").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput3" runat="server" Value='<%# Eval("STATUS3") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="4">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput4" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time4") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS4"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify4").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput4" runat="server" Value='<%# Eval("STATUS4") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="5">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput5" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time5") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS5"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify5").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput5" runat="server" Value='<%# Eval("STATUS5") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="6">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput6" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time6") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS6"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify6").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput6" runat="server" Value='<%# Eval("STATUS6") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="7">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput7" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time7") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS7"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify7").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput7" runat="server" Value='<%# Eval("STATUS7") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="8">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput8" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time8") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS8"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify8").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput8" runat="server" Value='<%# Eval("STATUS8") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="9">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput9" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time9") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS9"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify9").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput9" runat="server" Value='<%# Eval("STATUS9") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="10">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput10" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time10") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS10"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify10").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput10" runat="server" Value='<%# Eval("STATUS10") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="11">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput11" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time11") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS11"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify11").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput11" runat="server" Value='<%# Eval("STATUS11") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="12">
                <ItemTemplate>
                    <asp:TextBox ID="txtInput12" runat="server" Width="40" MaxLength="5" Text='<%# Eval("Time12") %>' ForeColor='<%# GetForColor(Convert.ToInt32(Eval("STATUS12"))) %>' Font-Bold='<%# GetChangedStatus(Eval("Modify12").ToString()) %>' />
                    <asp:HiddenField ID="hdtxtInput12" runat="server" Value='<%# Eval("STATUS12") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField>
                <ItemTemplate>
                    <a href="#" onclick='<%# "return ShowForm(\"../WebApplication/TaradodHistory.aspx?EmpNo=" + hdMainEmpNo.Value + "&amp;DateIo=" + hdSDate.Value + "&amp;Index=" + Container.DataItemIndex + "\",600,400);" %>'>سابقه تغییر</a>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <ul class="menu-daily">
        <asp:Repeater ID="RptDailyMenu" runat="server">
            <ItemTemplate><%# Container.DataItem %></ItemTemplate>
        </asp:Repeater>
    </ul>
    <ul class="menu-shift">
        <asp:Repeater ID="RptShiftMenu" runat="server">
            <ItemTemplate><%# Container.DataItem %></ItemTemplate>
        </asp:Repeater>
    </ul>
</asp:Content>
