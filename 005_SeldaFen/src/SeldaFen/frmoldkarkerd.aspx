<%@ Page Title="کارکرد سال های قبل" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmoldkarkerd.aspx.cs" Inherits="SeldaFen.frmoldkarkerd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" Value="0" />
    <h3>کارکرد ماهانه</h3>
    <table class="form">
        <tr>
            <td>ماه</td>
            <td>
                <asp:DropDownList ID="DropDownList1" runat="server">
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
            <td>سال</td>
            <td><asp:TextBox ID="txtYear" runat="server" Width="50" MaxLength="4" /></td>
            <td><asp:Button ID="btnShow" runat="server" Text="نمایش" OnClick="btnShow_Click" /></td>
        </tr>
    </table>
    <table class="grid">
            <tr><td>شماره کارت</td><td><asp:Label ID="labEmp_No" runat="server" /></td><td>نام</td><td><asp:Label ID="labFullName" runat="server" /></td><td></td><td></td></tr>
            <tr><td>کارکرد ناخالص</td><td><asp:Label ID="labNakhales" runat="server" /></td><td>اضافه کار 1</td><td><asp:Label ID="labEZAFE1" runat="server" /></td><td>هفتگی</td><td><asp:Label ID="labHAFTEGI" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Timer1" runat="server" /></td><td><asp:Label ID="labTimer1" runat="server" /></td><td>کارکرد عادی</td><td><asp:Label ID="labADI" runat="server" /></td><td>اضافه کار شیفت</td><td><asp:Label ID="labEZAFE_S" runat="server" /></td></tr>
            <tr><td>شیفت 1</td><td><asp:Label ID="labSHIFT1" runat="server" /></td><td><asp:Label ID="Timer2" runat="server" /></td><td><asp:Label ID="labTimer2" runat="server" /></td><td>شب کاری</td><td><asp:Label ID="labShabKari" runat="server" /></td></tr>
            <tr><td>اضافه کار تعطیل</td><td><asp:Label ID="labEZAFE_T" runat="server" /></td><td>شیفت 2</td><td><asp:Label ID="labSHIFT2" runat="server" /></td><td><asp:Label ID="Timer3" runat="server" /></td><td><asp:Label ID="labTimer3" runat="server" /></td></tr>
            <tr><td>تعطیل کاری</td><td><asp:Label ID="labHOLIDAY_W" runat="server" /></td><td>اضافه کار قابل پرداخت</td><td><asp:Label ID="labEZ_PAY" runat="server" /></td><td>شیفت 3</td><td><asp:Label ID="labSHIFT3" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Timer4" runat="server" /></td><td><asp:Label ID="labTimer4" runat="server" /></td><td>نوبت کاری</td><td><asp:Label ID="labNOWBAT" runat="server" /></td><td>اضافه کار مازاد</td><td><asp:Label ID="labEZ_MAZAD" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Timer5" runat="server" /></td><td><asp:Label ID="labTimer5" runat="server" /></td><td>درصد نوبت کاری</td><td><asp:Label ID="labPRSNT" runat="server" /></td><td>اضافه کار 2</td><td><asp:Label ID="labEZAFE2" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Counter1" runat="server" /></td><td><asp:Label ID="labCounter1" runat="server" /></td><td>کارکرد خالص</td><td><asp:Label ID="labKHALES" runat="server" /></td><td><asp:Label ID="Counter2" runat="server" /></td><td><asp:Label ID="labCounter2" runat="server" /></td></tr>
            <tr><td><asp:Label ID="Counter3" runat="server" /></td><td><asp:Label ID="labCounter3" runat="server" /></td><td><asp:Label ID="Counter4" runat="server" /></td><td><asp:Label ID="labCounter4" runat="server" /></td><td>مرخصی استحقاقی روزانه</td><td><asp:Label ID="labR_ESTH" runat="server" /></td></tr>
            <tr><td>مرخصی ساعتی</td><td><asp:Label ID="labS_SHA" runat="server" /></td><td>غیبت روزانه</td><td><asp:Label ID="labABS_DAYS" runat="server" /></td><td><asp:Label ID="Counter5" runat="server" /></td><td><asp:Label ID="labCounter5" runat="server" /></td></tr>
            <tr><td>مرخصی استعلاجی</td><td><asp:Label ID="labR_BIM" runat="server" /></td><td>جانبازی ساعتی</td><td><asp:Label ID="labS_JAN" runat="server" /></td><td>غیبت ساعتی</td><td><asp:Label ID="labS_ABS" runat="server" /></td></tr>
            <tr><td>بدون حقوق روزانه</td><td><asp:Label ID="labR_B_H" runat="server" /></td><td>تحصیلی ساعتی</td><td><asp:Label ID="labS_TAHS" runat="server" /></td><td>تاخیر</td><td><asp:Label ID="labDELAY_TIM" runat="server" /></td></tr>
            <tr><td>بدون حقوق 2</td><td><asp:Label ID="labR_BH2" runat="server" /></td><td>بدون حقوق ساعتی</td><td><asp:Label ID="labS_B_H" runat="server" /></td><td>استحقاقی ذخیره</td><td><asp:Label ID="labR_ESTE" runat="server" /></td></tr>
            <tr><td>مرخصی رسمی</td><td><asp:Label ID="labR_RASMI" runat="server" /></td><td>مرخصی زایمان</td><td><asp:Label ID="labR_ZA" runat="server" /></td><td>ماموریت 1</td><td><asp:Label ID="labK_MAM_1" runat="server" /></td></tr>
            <tr><td>نهار</td><td><asp:Label ID="labLUNCH" runat="server" /></td><td>مرخصی تحصیلی</td><td><asp:Label ID="labR_TAHS" runat="server" /></td><td>ماموریت 2</td><td><asp:Label ID="labK_MAM_2" runat="server" /></td></tr>
            <tr><td>شام</td><td><asp:Label ID="labDINER" runat="server" /></td><td>مرخصی ورزشی</td><td><asp:Label ID="labR_VARZ" runat="server" /></td><td>ماموریت 3</td><td><asp:Label ID="labK_MAM_3" runat="server" /></td></tr>
            <tr><td>سرویس</td><td><asp:Label ID="labSERVICE" runat="server" /></td><td>مرخصی تشویقی</td><td><asp:Label ID="labR_TASH" runat="server" /></td><td>ماموریت ساعتی</td><td><asp:Label ID="lsbS_MA" runat="server" /></td></tr>
            <tr><td>مرخصی ازدواج</td><td><asp:Label ID="labR_EZD" runat="server" /></td></tr>
    </table>
    <asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" OnClick="btnSearch_Click" />
    <asp:Button ID="btnLast" runat="server" Text="آخرین" CausesValidation="false" OnClick="btnLast_Click" />
    <asp:Button ID="btnNext" runat="server" Text="بعدی" CausesValidation="false" OnClick="btnNext_Click" />
    <asp:Button ID="btnPrior" runat="server" Text="قبلی" CausesValidation="false" OnClick="btnPrior_Click" />
    <asp:Button ID="btnFirst" runat="server" Text="اولین" CausesValidation="false" OnClick="btnFirst_Click" />
</asp:Content>
