<%@ Page Title="پارامترهای سیستم" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="ParamFile.aspx.cs" Inherits="SeldaFen.ParamFile" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:HiddenField ID="hdTabPage" runat="server" />
    <h3>پارامترهای سیستم</h3>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <fieldset>
        <legend>عمومی</legend>
        <table>
            <tr><td>سال جاری</td><td><zr:TextBox ID="txtCUR_YEAR" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCUR_YEAR" ErrorMessage="سال جاری را وارد کنید" Text="*" /></td></tr>
            <tr><td>روز شروع ماه</td><td><zr:TextBox ID="txtStart_Day" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtStart_Day" ErrorMessage="روز شروع ماه را وارد کنید" Text="*" /></td></tr>
            <tr><td>شروع صبحانه</td><td><zr:TextBox ID="txtBreakfast_S" runat="server" /></td></tr>
            <tr><td>پایان صبحانه</td><td><zr:TextBox ID="txtBreakfast_E" runat="server" /></td></tr>
            <tr><td>شروع نهار</td><td><zr:TextBox ID="txtLunch_S" runat="server" /></td></tr>
            <tr><td>پایان نهار</td><td><zr:TextBox ID="txtLunch_E" runat="server" /></td></tr>
            <tr><td>شروع شام</td><td><zr:TextBox ID="txtDiner_S" runat="server" /></td></tr>
            <tr><td>پایان شام</td><td><zr:TextBox ID="txtDiner_E" runat="server" /></td></tr>
            <tr><td>شروع ماه رمضان</td><td><zr:DatePicker ID="dpStartDateRamedan" runat="server" /></td></tr>
            <tr><td>پایان ماه رمضان</td><td><zr:DatePicker ID="dpEndDateRamedan" runat="server" /></td></tr>
            <tr><td>شروع شب</td><td><zr:TextBox ID="txtnight_s" runat="server" /></td></tr>
            <tr><td>شروع صبح</td><td><zr:TextBox ID="txtmorning_s" runat="server" /></td></tr>
            <tr><td>افزایش و کاهش کارکرد (روز)</td><td><zr:TextBox ID="txtinc_work" runat="server" /></td></tr>
            <tr><td>سقف استعلاجی در ماه</td><td><zr:TextBox ID="txtemp_este" runat="server" /></td></tr>
            <tr><td>سقف استعلاجی در سال</td><td><zr:TextBox ID="txtm_y_este" runat="server" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend>حقوق و عناوین</legend>
        <table>
            <tr><td>قالب فایل حقوق</td><td><asp:RadioButtonList ID="rbtnPay_format" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rbtnPay_format_SelectedIndexChanged">
                <asp:ListItem Value="0" Text="متنی" />
                <asp:ListItem Value="1" Text="DBF" />
            </asp:RadioButtonList></td></tr>
            <tr><td></td><td><asp:Button ID="btnMakePayHeader" runat="server" Text="ساخت سرفصل حقوق" CausesValidation="false" />
                <asp:Button ID="btnLoadPayHeader" runat="server" Text="بارگذاری سرفصل حقوق" CausesValidation="false" OnClick="btnLoadPayHeader_Click" /></td></tr>
            <tr><td>مسیر فایل حقوق</td><td><zr:TextBox ID="txtPay_path" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxCno_Eq_Pno" runat="server" Text="شماره کارت برابر شماره پرسنلی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxconv_c2p" runat="server" Text="تبدیل شماره کارت به شماره پرسنلی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxfard_absnt" runat="server" Text="غیبت فرد" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxfard_absntPartTime" runat="server" Text="غیبت فرد پاره وقت" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxcheckboxmodify" runat="server" Text="ثبت تغییرات" /></td></tr>
            <tr><td>عنوان گروه چهارم</td><td><zr:TextBox ID="txtgrp4_tit" runat="server" /></td></tr>
            <tr><td>عنوان گروه پنجم</td><td><zr:TextBox ID="txtgrp5_tit" runat="server" /></td></tr>
            <tr><td>عنوان زمان سنج</td><td><zr:TextBox ID="txttimr_tit" runat="server" /></td></tr>
            <tr><td></td><td><asp:RadioButtonList ID="rbtnTimerCounter1" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="زمان سنج" />
                <asp:ListItem Value="1" Text="شمارنده" />
            </asp:RadioButtonList></td></tr>
            <tr><td>عنوان شمارنده</td><td><zr:TextBox ID="txtcntr_tit" runat="server" /></td></tr>
            <tr><td></td><td><asp:RadioButtonList ID="rbtnTimerCounter2" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="زمان سنج" />
                <asp:ListItem Value="1" Text="شمارنده" />
            </asp:RadioButtonList></td></tr>
            <tr><td>عنوان اضافه کاری</td><td><zr:TextBox ID="txtEzafeKariText" runat="server" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend>اضافه کار و شب کاری</legend>
        <table>
            <tr><td>سقف اضافه کار</td><td><zr:TextBox ID="txtmax_ezafe1" runat="server" /></td></tr>
            <tr><td>حداقل اضافه کار</td><td><zr:TextBox ID="txtmin_ezafe1" runat="server" /></td></tr>
            <tr><td>حداقل اضافه کار اول وقت</td><td><zr:TextBox ID="txtf_min_ez" runat="server" /></td></tr>
            <tr><td>اضافه کار ماموریت در تعطیل</td><td><zr:TextBox ID="txttat_mam_ez" runat="server" /></td></tr>
            <tr><td>سقف اضافه کار جمعه</td><td><zr:TextBox ID="txtmax_jomeh" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxmor_day_ez" runat="server" Text="اضافه کار در روز مرخصی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxmam_day_ez" runat="server" Text="اضافه کار در روز ماموریت" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxjanbaz_hol" runat="server" Text="تعطیلی جانبازان" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxLNC_FRM_EZ" runat="server" Text="کسر نهار از اضافه کار" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxabs2r_ez" runat="server" Text="غیبت روزانه از اضافه کار" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbt_shabka" runat="server" Text="شب کاری نوبت کاران" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxsh3_shabka" runat="server" Text="شب کاری شیفت سوم" /></td></tr>
            <tr><td>حداقل شب کاری</td><td><zr:TextBox ID="txtminshabkar" runat="server" /></td></tr>
            <tr><td>حداکثر شب کاری</td><td><zr:TextBox ID="txtmaxshabkar" runat="server" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend>مرخصی</legend>
        <table>
            <tr><td colspan="2"><asp:CheckBox ID="chboxbain_bim" runat="server" Text="استعلاجی بین تعطیلات" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxbain_b_h" runat="server" Text="بدون حقوق بین تعطیلات" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxdec_mor" runat="server" Text="کسر مرخصی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxBain_Esteh" runat="server" Text="استحقاقی بین تعطیلات" /></td></tr>
            <tr><td>مانده منفی مرخصی</td><td><asp:DropDownList ID="drpdnega_mor" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpdnega_mor_SelectedIndexChanged">
                <asp:ListItem Value="1" Text="مجاز نیست" />
                <asp:ListItem Value="2" Text="مجاز تا سقف بدهی" />
            </asp:DropDownList></td></tr>
            <tr><td><asp:Label ID="labmor_debt" runat="server" Text="سقف بدهی مرخصی" /></td><td><zr:TextBox ID="txtmor_debt" runat="server" /></td></tr>
            <tr><td>مدت کار روزانه</td><td><zr:TextBox ID="txtDay_Time" runat="server" /></td></tr>
            <tr><td>سقف مرخصی ساعتی</td><td><zr:TextBox ID="txtmax_mo_sha" runat="server" /></td></tr>
            <tr><td>استحقاقی بدون حقوق</td><td><zr:TextBox ID="txtesth_b_h" runat="server" /></td></tr>
            <tr><td></td><td><asp:Button ID="btSaveMor" runat="server" Text="ذخیره مرخصی" CausesValidation="false" /></td></tr>
            <tr><td>کسر استحقاقی</td><td><zr:TextBox ID="txtkasr_esth" runat="server" /></td></tr>
            <tr><td>مدت صبحانه</td><td><zr:TextBox ID="txtBreakFast_time" runat="server" /></td></tr>
            <tr><td>مدت نهار</td><td><zr:TextBox ID="txtlunch_time" runat="server" /></td></tr>
            <tr><td>مدت شام</td><td><zr:TextBox ID="txtdiner_time" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxautocardex" runat="server" Text="کاردکس خودکار" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxAbs_S_mor" runat="server" Text="غیبت ساعتی به مرخصی" /></td></tr>
            <tr><td></td><td><asp:Button ID="btIncMorForPerDay" runat="server" Text="افزایش مرخصی روزانه" CausesValidation="false" /></td></tr>
            <tr><td>کسر سوم کاردکس</td><td><zr:TextBox ID="txtdec3cardex" runat="server" /></td></tr>
            <tr><td>ماموریت بدون برگشت</td><td><asp:RadioButtonList ID="rbtnMa_Without_Ret" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="ندارد" />
                <asp:ListItem Value="1" Text="نوع اول" />
                <asp:ListItem Value="2" Text="نوع دوم" />
            </asp:RadioButtonList></td></tr>
            <tr><td>حداقل غیبت روزانه</td><td><zr:TextBox ID="txtmin_abs2r" runat="server" /></td></tr>
            <tr><td>حداقل مرخصی روزانه</td><td><zr:TextBox ID="txtmin_mor2r" runat="server" /></td></tr>
            <tr><td>حداکثر تاخیر</td><td><zr:TextBox ID="txtmax_delay" runat="server" /></td></tr>
            <tr><td>غیبت در کاردکس</td><td><asp:RadioButtonList ID="rbtnabs_cardex" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="نوع اول" />
                <asp:ListItem Value="1" Text="نوع دوم" />
                <asp:ListItem Value="2" Text="تا حداکثر تاخیر" />
            </asp:RadioButtonList></td></tr>
            <tr><td>تبدیل غیبت به مرخصی</td><td><zr:TextBox ID="txtF_Abs2Mor" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxBain_Gh" runat="server" Text="غیبت بین تعطیلات" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxFARD_ABS_T" runat="server" Text="غیبت فرد در تعطیل" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend>سرویس و نوبت کاری</legend>
        <table>
            <tr><td>زمان سرویس</td><td><zr:TextBox ID="txtTime_SERVIC" runat="server" /></td></tr>
            <tr><td>تعداد سرویس</td><td><zr:TextBox ID="txtNOF_SERVIC" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxF_C_Delay" runat="server" Text="تاخیر اول وقت" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnowbat_nee" runat="server" Text="نوبت کاری" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_abs" runat="server" Text="نوبت کاری با غیبت" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_mors" runat="server" Text="نوبت کاری با مرخصی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxTMO_S_SHA" runat="server" Text="مرخصی ساعتی شب کاری" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxTMO_S_B_H" runat="server" Text="مرخصی ساعتی بدون حقوق" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_b_h" runat="server" Text="نوبت کاری با بدون حقوق" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_s_abs" runat="server" Text="نوبت کاری با غیبت ساعتی" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_dif" runat="server" Text="نوبت کاری با اختلاف" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxnbat_BIM" runat="server" Text="نوبت کاری با استعلاجی" /></td></tr>
            <tr><td>حداقل شب کاری نوبت کاران</td><td><zr:TextBox ID="txtMin_nbt_sh" runat="server" /></td></tr>
            <tr><td>متن عمومی</td><td><asp:TextBox ID="txtGen_Text1" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxOldKarkerd" runat="server" Text="کارکرد قدیم" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxSec_Sort" runat="server" Text="مرتب سازی بر اساس قسمت" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxdifKasrEsth" runat="server" Text="اختلاف کسر استحقاقی" /></td></tr>
            <tr><td>مازاد روزانه</td><td><asp:RadioButtonList ID="rbtngetMazadDay" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="نوع اول" />
                <asp:ListItem Value="1" Text="نوع دوم" />
            </asp:RadioButtonList></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxRunScript" runat="server" Text="اجرای اسکریپت" /></td></tr>
            <tr><td>نوع اسکریپت</td><td><asp:RadioButtonList ID="rbtnScriptDLL" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Text="اسکریپت" />
                <asp:ListItem Value="1" Text="DLL" />
            </asp:RadioButtonList></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxDayProc" runat="server" Text="روزانه" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxMonthProc" runat="server" Text="ماهانه" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxInProc" runat="server" Text="ورود" /></td></tr>
            <tr><td colspan="2"><asp:CheckBox ID="chboxOutProc" runat="server" Text="خروج" /></td></tr>
        </table>
    </fieldset>
    <div>
        <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
    </div>
</asp:Content>
