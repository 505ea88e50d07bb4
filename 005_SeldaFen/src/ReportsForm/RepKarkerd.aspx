<%@ Page Title="گزارش کارکرد" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="../SeldaFen/RepKarkerd.aspx.cs" Inherits="SeldaFen.RepKarkerd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        <asp:Label ID="lblGozaresh" runat="server" Text="گزارش کارکرد" />
        <asp:ImageButton ID="ImageButn" runat="server" ImageUrl="~/Styles/search.png" AlternateText="گزارش مالی" /></h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="labMonth" runat="server" Text="ماه" /></td>
            <td><zr:DatePicker ID="DatePicker3" runat="server" />
                <asp:DropDownList ID="DropDownList1" runat="server">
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
            <td><asp:Label ID="labShift" runat="server" Text="شیفت" AssociatedControlID="drpShift" /></td>
            <td><asp:DropDownList ID="drpShift" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labfrom1" runat="server" Text="از تاریخ" AssociatedControlID="DatePicker1" /></td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
            <td><asp:Label ID="labto1" runat="server" Text="تا تاریخ" AssociatedControlID="DatePicker2" /></td>
            <td><zr:DatePicker ID="DatePicker2" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:Label ID="labfrom" runat="server" Text="ساعت شروع" />
                <asp:TextBox ID="txtTedadDafaat" runat="server" Width="40px" />
                <asp:Label ID="labfrom2" runat="server" Text="بار" />
                <asp:TextBox ID="txtSTime" runat="server" Width="50px" />
                <asp:Label ID="labto" runat="server" Text="ساعت خاتمه" />
                <asp:TextBox ID="txtETime" runat="server" Width="50px" />
                <asp:Label ID="labto2" runat="server" Text="ساعت" />
                <asp:Label ID="labto4" runat="server" />
                <asp:TextBox ID="txtETime0" runat="server" Width="50px" />
                <asp:Label ID="labto5" runat="server" Text="ساعت" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardNo" runat="server" Text="شماره کارت" AssociatedControlID="txtCardNO" /></td>
            <td colspan="3"><zr:TextBox ID="txtCardNO" runat="server" Width="80px" />
                <img id="imgSearch" runat="server" src="~/Styles/search.png" alt="جستجو" />
                <asp:Label ID="lblEmpName" runat="server" /></td>
        </tr>
        <tr id="bazekrejozieyat" runat="server">
            <td>بازه گزارش</td>
            <td colspan="3"><asp:DropDownList ID="dropbazekrejozieyat" runat="server" /></td>
        </tr>
    </table>
    <div id="divGhaybat" runat="server">
        روزهای مجاز غیبت <asp:TextBox ID="txtPERMIT_DAYS" runat="server" Width="40px" />
        تعطیلات بعد از غیبت <asp:DropDownList ID="drpTatilatBadazGhaybat" runat="server" />
    </div>
    <div id="divISCUT" runat="server">
        <asp:CheckBox ID="chboxIsCut" runat="server" Text="با پرسنل قطع کار شده" />
    </div>
    <div id="divNotEmployee" runat="server">
        <asp:Label ID="Label4" runat="server" Text="پرسنل غیر شاغل" AssociatedControlID="txtNotEmployee" />
        <asp:TextBox ID="txtNotEmployee" runat="server" />
    </div>
    <div id="divHozoroGhyab" runat="server">
        <asp:RadioButtonList ID="radioGrpHozoroGhyab" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divKholaseVazieyat" runat="server">
        <asp:RadioButtonList ID="radioGrpKholaseVazieyat" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divAfradeGharardadSaati" runat="server">
        <asp:RadioButtonList ID="RadioButtonListRepKind" runat="server" RepeatDirection="Horizontal" />
        <asp:RadioButtonList ID="RadioButtonListReduceFoodTime" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divJabejaie" runat="server">
        <asp:RadioButtonList ID="radioGrpJabejaie" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divMojavezSaatiVaghteNahar" runat="server">
        مجوز ساعتی <asp:DropDownList ID="DropDownListMojavezSaatiVaghteNahar" runat="server" />
    </div>
    <div id="divAmarMorkhasiSaati" runat="server">
        <asp:RadioButtonList ID="radioAmarMorkhasiSaati" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divOlavyat" runat="server">
        <asp:RadioButtonList ID="radioOlavyat" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divEzinSpecDay" runat="server">
        <asp:RadioButtonList ID="radioGrpEzafekari" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divDailyWork" runat="server">
        <asp:CheckBox ID="chBoxShowIOs" runat="server" Text="نمایش ترددها" />
    </div>
    <div id="divTroubleShooting" runat="server">
        <asp:Button ID="btnAghlameReport" runat="server" Text="اقلام گزارش" />
        <table>
            <tr>
                <td id="TdEdit" runat="server">
                    <asp:Label ID="lblHeader" runat="server" />
                    <asp:Label ID="Label3" runat="server" Text="عنوان" />
                    <asp:Label ID="lblTitle" runat="server" />
                    <asp:Label ID="lblName" runat="server" />
                    بیشتر از <zr:TextBox ID="txtGrater" runat="server" Width="50px" />
                    <asp:Label ID="Label1" runat="server" Text="کمتر از" AssociatedControlID="txtSmaller" />
                    <zr:TextBox ID="txtSmaller" runat="server" Width="50px" />
                    <uc:UcMessageBox ID="UcMessageBox2" runat="server" />
                    <asp:Button ID="btnOkEdit" runat="server" Text="تایید" />
                    <asp:Button ID="btnExit" runat="server" Text="انصراف" />
                </td>
            </tr>
        </table>
        <asp:Panel ID="panTroubleShootingItem" runat="server">
            <asp:GridView ID="GridViewTroubleShooting" runat="server" AutoGenerateColumns="false" DataKeyNames="ID">
                <Columns>
                    <asp:CheckBoxField DataField="Selected" HeaderText="انتخاب" />
                    <asp:BoundField DataField="Title" HeaderText="عنوان" />
                    <asp:BoundField DataField="Sub_Title" HeaderText="شرح" />
                    <asp:BoundField DataField="TimeS" HeaderText="بیشتر از" />
                    <asp:BoundField DataField="TimeE" HeaderText="کمتر از" />
                </Columns>
            </asp:GridView>
            <asp:Button ID="btnExit0" runat="server" Text="بستن" />
        </asp:Panel>
    </div>
    <div id="divEslahateMarbotbeTaradod" runat="server">
        <asp:Button ID="btnKindCorrect" runat="server" Text="نوع اصلاحات" />
        <asp:RadioButtonList ID="RadioButtonListEslahateTradod" runat="server" RepeatDirection="Horizontal" />
    </div>
    <div id="divEslahateMarbotbeTaradod_" runat="server">
        <asp:CheckBoxList ID="CheckBoxListEslahateMarbotbeTaradod" runat="server" RepeatDirection="Horizontal" />
        <asp:Button ID="btnOk" runat="server" Text="تایید" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" />
    </div>
    <div id="divHozoreKhales" runat="server">
        <asp:CheckBox ID="CheckBox1" runat="server" Text="کسر زمان غذا" />
        <asp:RadioButtonList ID="radioGrpFood" runat="server" RepeatDirection="Horizontal" />
        <asp:CheckBox ID="CheckBox2" runat="server" />
        <asp:CheckBox ID="CheckBox3" runat="server" />
        <asp:CheckBox ID="CheckBox4" runat="server" />
        <asp:CheckBox ID="CheckBox5" runat="server" />
        <asp:CheckBox ID="CheckBox6" runat="server" />
    </div>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
