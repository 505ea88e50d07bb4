<%@ Page Title="گزارش کارکرد" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="../SeldaFen/ViewRepKarkerd.aspx.cs" Inherits="SeldaFen.ViewRepKarkerd1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <div>
        <asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" ToolTip="بازگشت" OnClick="btnBack_Click" />
        <h3>گزارش کارکرد</h3>
    </div>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labMonth" runat="server" Text="ماه" /></td>
            <td>
                <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    <asp:ListItem Value="0">بازه دلخواه</asp:ListItem>
                    <asp:ListItem Value="1">فروردین</asp:ListItem>
                    <asp:ListItem Value="2">اردیبهشت</asp:ListItem>
                    <asp:ListItem Value="3">خرداد</asp:ListItem>
                    <asp:ListItem Value="4">تیر</asp:ListItem>
                    <asp:ListItem Value="5">مرداد</asp:ListItem>
                    <asp:ListItem Value="6">شهریور</asp:ListItem>
                    <asp:ListItem Value="7">مهر</asp:ListItem>
                    <asp:ListItem Value="8">آبان</asp:ListItem>
                    <asp:ListItem Value="9">آذر</asp:ListItem>
                    <asp:ListItem Value="10">دی</asp:ListItem>
                    <asp:ListItem Value="11">بهمن</asp:ListItem>
                    <asp:ListItem Value="12">اسفند</asp:ListItem>
                </asp:DropDownList>
                <zr:DatePicker ID="DatePicker3" runat="server" />
            </td>
            <td><asp:Label ID="labShift" runat="server" Text="شیفت" /></td>
            <td><asp:DropDownList ID="drpShift" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labfrom1" runat="server" Text="از تاریخ" /></td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td><asp:Label ID="labto1" runat="server" Text="تا تاریخ" /></td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:Label ID="labfrom" runat="server" Text="از ساعت" />
                <asp:TextBox ID="txtTedadDafaat" runat="server" Text="1" Columns="3" />
                <asp:Label ID="labfrom2" runat="server" Text="بار" />
                <asp:TextBox ID="txtSTime" runat="server" Columns="5" MaxLength="5" />
                <asp:Label ID="labto" runat="server" Text="تا ساعت" />
                <asp:TextBox ID="txtETime" runat="server" Columns="5" MaxLength="5" />
                <asp:Label ID="labto2" runat="server" />
                <asp:Label ID="labto4" runat="server" />
                <asp:TextBox ID="txtETime0" runat="server" Columns="5" MaxLength="5" />
                <asp:Label ID="labto5" runat="server" Text="ساعت" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardNo" runat="server" Text="شماره کارت" /></td>
            <td colspan="3">
                <zr:TextBox ID="txtCardNO" runat="server" AutoPostBack="true" OnTextChanged="txtCardNO_TextChanged" />
                <img id="imgSearch" runat="server" src="~/Styles/search.png" alt="جستجو" />
                <asp:Label ID="lblEmpName" runat="server" />
            </td>
        </tr>
    </table>
    <div id="divGhaybat" runat="server">
        بیش از
        <asp:TextBox ID="txtPERMIT_DAYS" runat="server" Text="3" Columns="3" />
        روز غیبت متوالی
        <asp:DropDownList ID="drpTatilatBadazGhaybat" runat="server">
            <asp:ListItem Value="0">با تعطیلات</asp:ListItem>
            <asp:ListItem Value="1">بدون تعطیلات</asp:ListItem>
        </asp:DropDownList>
    </div>
    <div id="divISCUT" runat="server">
        <asp:CheckBox ID="chboxIsCut" runat="server" Text="نمایش قطع همکاری شده ها" />
    </div>
    <div id="divNotEmployee" runat="server">
        <asp:Label ID="Label4" runat="server" Text="افرادی که در این بازه پرسنل نبوده اند:" /><br />
        <asp:TextBox ID="txtNotEmployee" runat="server" TextMode="MultiLine" Rows="4" Columns="50" ReadOnly="true" />
    </div>
    <div id="divHozoroGhyab" runat="server">
        <asp:RadioButtonList ID="radioGrpHozoroGhyab" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">حاضرین</asp:ListItem>
            <asp:ListItem Value="1">غایبین</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divKholaseVazieyat" runat="server">
        <asp:RadioButtonList ID="radioGrpKholaseVazieyat" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">بدون ثبت مرخصی</asp:ListItem>
            <asp:ListItem Value="1">با ثبت مرخصی</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divAfradeGharardadSaati" runat="server">
        <asp:RadioButtonList ID="RadioButtonListRepKind" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">خلاصه وضعیت</asp:ListItem>
            <asp:ListItem Value="1">ریز کارکرد</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RadioButtonListReduceFoodTime" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">بدون کسر زمان غذا</asp:ListItem>
            <asp:ListItem Value="1">با کسر زمان غذا</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divJabejaie" runat="server">
        <asp:RadioButtonList ID="radioGrpJabejaie" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">گروهی</asp:ListItem>
            <asp:ListItem Value="1">فردی</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divMojavezSaatiVaghteNahar" runat="server">
        <table>
            <tr>
                <td>نوع مجوز:</td>
                <td><asp:DropDownList ID="DropDownListMojavezSaatiVaghteNahar" runat="server" /></td>
            </tr>
            <tr id="bazekrejozieyat" runat="server">
                <td>ذکر جزئیات:</td>
                <td>
                    <asp:DropDownList ID="dropbazekrejozieyat" runat="server">
                        <asp:ListItem Value="0">واحد به واحد</asp:ListItem>
                        <asp:ListItem Value="1">بدون تفکیک واحد</asp:ListItem>
                    </asp:DropDownList>
                </td>
            </tr>
        </table>
    </div>
    <div id="divAmarMorkhasiSaati" runat="server">
        <asp:RadioButtonList ID="radioAmarMorkhasiSaati" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">همه مجوزها</asp:ListItem>
            <asp:ListItem Value="1">مجوزهای اول وقت</asp:ListItem>
            <asp:ListItem Value="2">مجوزهای آخر وقت</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divOlavyat" runat="server">
        <asp:RadioButtonList ID="radioOlavyat" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">به ترتیب تاریخ</asp:ListItem>
            <asp:ListItem Value="1">به ترتیب پرسنل</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divEzinSpecDay" runat="server">
        <asp:RadioButtonList ID="radioGrpEzafekari" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">همه</asp:ListItem>
            <asp:ListItem Value="1">اضافه کار</asp:ListItem>
            <asp:ListItem Value="2">کسر کار</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divDailyWork" runat="server">
        <asp:CheckBox ID="chBoxShowIOs" runat="server" Text="نمایش ترددها" />
    </div>
    <div id="divTroubleShooting" runat="server">
        <asp:Button ID="btnAghlameReport" runat="server" Text="اقلام گزارش" OnClick="btnAghlameReport_Click" />
        <table>
            <tr>
                <td id="TdEdit" runat="server">
                    <asp:Label ID="lblHeader" runat="server" Text="ویرایش قلم گزارش" /><br />
                    <asp:Label ID="Label3" runat="server" Text="عنوان:" />
                    <asp:Label ID="lblTitle" runat="server" /><br />
                    <asp:Label ID="lblName" runat="server" Text="بیشتر از" />
                    <zr:TextBox ID="txtGrater" runat="server" Columns="5" MaxLength="5" />
                    <asp:Label ID="Label1" runat="server" Text="کمتر از" />
                    <zr:TextBox ID="txtSmaller" runat="server" Columns="5" MaxLength="5" />
                    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
                    <asp:Button ID="btnOkEdit" runat="server" Text="تایید" OnClick="btnOkEdit_Click" />
                    <asp:Button ID="btnExit" runat="server" Text="بازگشت" OnClick="btnExit_Click" />
                </td>
            </tr>
        </table>
        <asp:Panel ID="panTroubleShootingItem" runat="server">
            <asp:GridView ID="GridViewTroubleShooting" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" OnRowDataBound="GridViewTroubleShooting_RowDataBound" OnSelectedIndexChanged="GridViewTroubleShooting_SelectedIndexChanged">
                <Columns>
                    <asp:BoundField DataField="Title" HeaderText="عنوان" />
                    <asp:TemplateField HeaderText="بیشتر از">
                        <ItemTemplate><%# GetTimeFormat(Eval("TimeS")) %></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="کمتر از">
                        <ItemTemplate><%# GetTimeFormat(Eval("TimeE")) %></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="انتخاب">
                        <ItemTemplate>
                            <asp:CheckBox ID="chkSelected" runat="server" />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:CommandField ShowSelectButton="true" SelectText="ویرایش" />
                </Columns>
            </asp:GridView>
            <asp:Button ID="btnExit0" runat="server" Text="بستن" OnClick="btnExit0_Click" />
        </asp:Panel>
    </div>
    <div id="divEslahateMarbotbeTaradod" runat="server">
        <asp:Button ID="btnKindCorrect" runat="server" Text="نوع اصلاحات" OnClick="btnKindCorrect_Click" />
        <asp:RadioButtonList ID="RadioButtonListEslahateTradod" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">به تفکیک کاربر</asp:ListItem>
            <asp:ListItem Value="1">به تفکیک پرسنل</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div id="divEslahateMarbotbeTaradod_" runat="server">
        <asp:CheckBoxList ID="CheckBoxListEslahateMarbotbeTaradod" runat="server" RepeatDirection="Horizontal" />
        <asp:Button ID="btnOk" runat="server" Text="تایید" OnClick="btnOk_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
    </div>
    <div id="divHozoreKhales" runat="server">
        <asp:CheckBox ID="CheckBox1" runat="server" Text="کسر تاخیر" />
        <asp:CheckBox ID="CheckBox2" runat="server" Text="کسر تعجیل" />
        <asp:CheckBox ID="CheckBox3" runat="server" Text="کسر غیبت" />
        <asp:CheckBox ID="CheckBox4" runat="server" Text="کسر مرخصی" />
        <asp:CheckBox ID="CheckBox5" runat="server" Text="کسر ماموریت" />
        <asp:CheckBox ID="CheckBox6" runat="server" Text="اضافه کار" />
        <asp:RadioButtonList ID="radioGrpFood" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">بدون کسر زمان غذا</asp:ListItem>
            <asp:ListItem Value="1">با کسر زمان غذا</asp:ListItem>
        </asp:RadioButtonList>
    </div>
    <div>
        <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
        <asp:ImageButton ID="ImageButn" runat="server" AlternateText="گزارش مالی" ToolTip="گزارش مالی" OnClick="ImageButn_Click" />
    </div>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" OnPageNavigation="ReportViewer1_PageNavigation" />
    </asp:Panel>
</asp:Content>
