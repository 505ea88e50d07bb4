<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UcEmployeeEdit.ascx.cs" Inherits="SeldaFen.UserControls.UcEmployeeEdit" %>
<asp:HiddenField ID="hdURL" runat="server" />
<asp:Label ID="lblEmployeeDetailx" runat="server" Text="مشخصات پرسنل" CssClass="title" />
<asp:Label ID="lblRemindTime" runat="server" />
<asp:Panel ID="Panel2" runat="server" CssClass="photo">
    <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/Icons/user.png" AlternateText="" />
</asp:Panel>
<table class="form">
    <tr><td><asp:Label ID="lblNamex" runat="server" Text="نام" /></td><td><zr:TextBox ID="txtName" runat="server" /></td><td><asp:Label ID="lblFamil" runat="server" Text="نام خانوادگی" /></td><td><zr:TextBox ID="txtFamily" runat="server" /></td></tr>
    <tr><td><asp:Label ID="lblEmpNo" runat="server" Text="شماره کارت" /></td><td><zr:TextBox ID="txtEmpNo" runat="server" /></td><td><asp:Label ID="lblPersNo" runat="server" Text="شماره پرسنلی" /></td><td><zr:TextBox ID="txtPersNo" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label4" runat="server" Text="جنسیت" /></td><td><asp:RadioButton ID="rdbMale" runat="server" GroupName="Sex" Text="مرد" /> <asp:RadioButton ID="rdbFemale" runat="server" GroupName="Sex" Text="زن" /></td><td><asp:Label ID="LblGrp4" runat="server" Text="گروه چهارم" /></td><td><zr:DropDownList ID="drpGRP4" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label6" runat="server" Text="قسمت" /></td><td><zr:DropDownList ID="drpSection" runat="server" /></td><td><asp:Label ID="Label5" runat="server" Text="پست سازمانی" /></td><td><zr:DropDownList ID="drpPosition" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label7" runat="server" Text="گروه پنجم" /></td><td><zr:DropDownList ID="drpGRP5" runat="server" /></td><td><asp:Label ID="Label8" runat="server" Text="مدرک تحصیلی" /></td><td><zr:DropDownList ID="drpGrade" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label9" runat="server" Text="تاریخ استخدام" /></td><td><zr:DatePicker ID="DateEmpDate" runat="server" /></td><td><asp:Label ID="Label10" runat="server" Text="تاریخ پایان کار" /></td><td><zr:DatePicker ID="DateEndDate" runat="server" /></td></tr>
    <tr><td><asp:Label ID="lblSabetEz" runat="server" Text="اضافه کار ثابت" /></td><td><zr:TextBox ID="txtSabetEz" runat="server" /></td><td><asp:Label ID="lblMovazafKar" runat="server" Text="کار موظف" /></td><td><zr:TextBox ID="txtMovazafKar" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label12" runat="server" Text="حداکثر روزانه" /></td><td><zr:TextBox ID="txtDayMaxDe" runat="server" /> <asp:Label ID="lblDayMaxDe" runat="server" Text="" /></td><td><asp:Label ID="Label15" runat="server" Text="حداکثر ساعتی" /></td><td><zr:TextBox ID="txtDayMaxHu" runat="server" /> <asp:Label ID="lblDayMaxHu" runat="server" Text="" /></td></tr>
    <tr><td><asp:Label ID="Label14" runat="server" Text="نوبت کاری" /></td><td><zr:DropDownList ID="drpNbatPrsnt" runat="server" /></td><td><asp:Label ID="Label18" runat="server" Text="سرویس" /></td><td><zr:DropDownList ID="txtService" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label17" runat="server" Text="کار ثابت" /></td><td><zr:DropDownList ID="txtFixKar" runat="server" /></td><td><asp:Label ID="Label11" runat="server" Text="نوع شیفت" /></td><td><asp:RadioButton ID="rdbGroup" runat="server" GroupName="GroupType" Text="گروهی" /> <asp:RadioButton ID="rdbIsUniqe" runat="server" GroupName="GroupType" Text="انفرادی" /></td></tr>
</table>
<asp:Panel ID="Panel1" runat="server" GroupingText="مجوز اضافه کار">
    <asp:Label ID="Label19" runat="server" Text="قبل از شیفت" /> <zr:TextBox ID="txtBeforMoj" runat="server" />
    <asp:Label ID="Label20" runat="server" Text="بعد از شیفت" /> <zr:TextBox ID="txtAfterMoj" runat="server" />
    <asp:Label ID="Label21" runat="server" Text="روز تعطیل" /> <zr:TextBox ID="txtHolidMoj" runat="server" />
</asp:Panel>
<asp:Panel ID="PnlGroup" runat="server">
    <asp:Label ID="lblGroup" runat="server" Text="گروه کاری" /> <zr:DropDownList ID="drpGrpName" runat="server" />
</asp:Panel>
<asp:Panel ID="PnlKarkard" runat="server">
    <asp:Label ID="lblKasrEsth" runat="server" Text="کسر از استحقاقی" /> <zr:TextBox ID="txtKasrEsth" runat="server" />
</asp:Panel>
<asp:Panel ID="PnlKasrEsth" runat="server">
    <asp:RadioButton ID="rdbShift" runat="server" GroupName="KasrEsth" Text="بر اساس شیفت" />
    <asp:RadioButton ID="rdbGheybat" runat="server" GroupName="KasrEsth" Text="بر اساس غیبت" />
    <asp:RadioButton ID="rdbFixValue" runat="server" GroupName="KasrEsth" Text="مقدار ثابت" />
</asp:Panel>
<asp:Panel ID="PnlDayKasr" runat="server">
    <asp:Label ID="Label3" runat="server" Text="مقدار ثابت" /> <zr:TextBox ID="txtFixValue" runat="server" />
</asp:Panel>
<asp:Label ID="Label23" runat="server" Text="کسر کار" />
<asp:Label ID="Label24" runat="server" Text="روزانه" /> <zr:TextBox ID="txtRKasrKar" runat="server" />
<asp:Label ID="Label25" runat="server" Text="ماهانه" /> <zr:TextBox ID="txtKasrKar" runat="server" />
<asp:Label ID="Label26" runat="server" Text="نوع پرسنل" />
<asp:RadioButton ID="rdbNormal" runat="server" GroupName="EmpKind" Text="عادی" />
<asp:RadioButton ID="rdbJanbaz" runat="server" GroupName="EmpKind" Text="جانباز" />
<input type="hidden" id="hdnEzType" runat="server" />
<input type="hidden" id="hdnEmpType" runat="server" />
<asp:Panel ID="PnlEzJanbaz" runat="server">
    <asp:Label ID="Label2" runat="server" Text="تقلیل ساعت کار" /> <zr:TextBox ID="txtJanbazTime" runat="server" />
</asp:Panel>
<asp:Panel ID="PnlJanbazEzType" runat="server">
    <asp:RadioButton ID="rdbFix" runat="server" GroupName="JanbazEz" Text="ثابت" />
    <asp:RadioButton ID="rdbJobrani" runat="server" GroupName="JanbazEz" Text="جبرانی" />
</asp:Panel>
<div class="buttons">
    <zr:Button ID="btnNew" runat="server" Text="جدید" />
    <zr:Button ID="btnReject" runat="server" Text="انصراف" CausesValidation="false" />
    <zr:Button ID="btnSave" runat="server" Text="ذخیره" />
    <zr:Button ID="btnCancel" runat="server" Text="لغو" CausesValidation="false" />
    <zr:Button ID="btnDelete" runat="server" Text="حذف" />
</div>
<asp:HiddenField ID="hdEmpNo" runat="server" />
