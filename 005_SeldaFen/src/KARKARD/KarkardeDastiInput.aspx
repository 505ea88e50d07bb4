<%@ Page Title="ورود کارکرد دستی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="KarkardeDastiInput.aspx.cs" Inherits="SeldaFen.KarkardeDastiInput" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSearch" runat="server" Value="0" />
    <asp:HiddenField ID="hdEmp_No" runat="server" Value="0" />
    <asp:HiddenField ID="hdKarkerdMovazaf" runat="server" Value="0" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <h3>ورود کارکرد دستی</h3>
    <table>
        <tr>
            <td>ماه</td>
            <td>
                <asp:DropDownList ID="drpMounth" runat="server">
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
            <td><zr:TextBox ID="txtYear" runat="server" Width="60" /></td>
            <td>شماره پرسنلی</td>
            <td>
                <zr:TextBox ID="txtpersNo" runat="server" Width="80" />
                <asp:ImageButton ID="btnSearch" runat="server" AlternateText="جستجو" CausesValidation="false" />
            </td>
            <td><asp:Button ID="btnShow" runat="server" Text="نمایش" OnClick="btnShow_Click" /></td>
        </tr>
        <tr>
            <td>نام</td><td colspan="2"><asp:Label ID="lblEmpName" runat="server" /></td>
            <td>کارکرد موظف</td><td><asp:Label ID="lblKarkardMovazaf" runat="server" /></td>
            <td>کارکرد</td><td><asp:Label ID="lblKarakard" runat="server" /></td>
        </tr>
    </table>
    <table>
        <tr><td>اضافه کاری</td><td><asp:TextBox ID="txtEzafeKari" runat="server" /></td></tr>
        <tr><td>شب کاری</td><td><asp:TextBox ID="txtShabkari" runat="server" /></td></tr>
        <tr><td>تعطیل کاری</td><td><asp:TextBox ID="txtTatilKari" runat="server" /></td></tr>
        <tr><td>نوبت کاری</td><td><asp:TextBox ID="txtNobatKari" runat="server" /> <asp:DropDownList ID="drpDarsadNobatKari" runat="server">
                <asp:ListItem Value="-1" Text="بدون نوبت کاری" />
                <asp:ListItem Value="1" Text="10 درصد" />
                <asp:ListItem Value="2" Text="15 درصد" />
                <asp:ListItem Value="3" Text="22.5 درصد" />
            </asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="lblTimer1" runat="server" /></td><td><asp:TextBox ID="txtTimer1" runat="server" /> <asp:TextBox ID="txtTimer1Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblTimer2" runat="server" /></td><td><asp:TextBox ID="txtTimer2" runat="server" /> <asp:TextBox ID="txtTimer2Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblTimer3" runat="server" /></td><td><asp:TextBox ID="txtTimer3" runat="server" /> <asp:TextBox ID="txtTimer3Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblTimer4" runat="server" /></td><td><asp:TextBox ID="txtTimer4" runat="server" /> <asp:TextBox ID="txtTimer4Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblTimer5" runat="server" /></td><td><asp:TextBox ID="txtTimer5" runat="server" /> <asp:TextBox ID="txtTimer5Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblCounter1" runat="server" /></td><td><asp:TextBox ID="txtCounter1" runat="server" /> <asp:TextBox ID="txtCounter1Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblCounter2" runat="server" /></td><td><asp:TextBox ID="txtCounter2" runat="server" /> <asp:TextBox ID="txtCounter2Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblCounter3" runat="server" /></td><td><asp:TextBox ID="txtCounter3" runat="server" /> <asp:TextBox ID="txtCounter3Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblCounter4" runat="server" /></td><td><asp:TextBox ID="txtCounter4" runat="server" /> <asp:TextBox ID="txtCounter4Time" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblCounter5" runat="server" /></td><td><asp:TextBox ID="txtCounter5" runat="server" /> <asp:TextBox ID="txtCounter5Time" runat="server" /></td></tr>
        <tr><td>غیبت روزانه (روز، کسر هر روز)</td><td><asp:TextBox ID="txtGhaybateRozaneh" runat="server" /> <asp:TextBox ID="txtGhaybateRozanehTime" runat="server" /></td></tr>
        <tr><td>مرخصی بدون حقوق</td><td><asp:TextBox ID="txtMorakhasiBedoneHoghogh" runat="server" /> <asp:TextBox ID="txtMorakhasiBedoneHoghoghTime" runat="server" /></td></tr>
        <tr><td>مرخصی بدون حقوق 2</td><td><asp:TextBox ID="txtMorakhasiBedoneHoghogh2" runat="server" /> <asp:TextBox ID="txtMorakhasiBedoneHoghogh2Time" runat="server" /></td></tr>
        <tr><td>مرخصی استعلاجی</td><td><asp:TextBox ID="txtBimary" runat="server" /> <asp:TextBox ID="txtBimaryTime" runat="server" /></td></tr>
        <tr><td>کسر کار ساعتی</td><td><asp:TextBox ID="txtKasrKarSaatai" runat="server" /></td></tr>
        <tr><td>مرخصی ساعتی بدون حقوق</td><td><asp:TextBox ID="txtSaatiBedonHoghogh" runat="server" /></td></tr>
        <tr><td>تعداد صبحانه</td><td><zr:TextBox ID="txtTedadSobhaneh" runat="server" /></td></tr>
        <tr><td>تعداد نهار</td><td><zr:TextBox ID="txtTedadNahar" runat="server" /></td></tr>
        <tr><td>تعداد شام</td><td><zr:TextBox ID="txtTedadSham" runat="server" /></td></tr>
        <tr><td>ایاب و ذهاب</td><td><zr:TextBox ID="txtAyabZahab" runat="server" /></td></tr>
        <tr><td>ماموریت روزانه</td><td><zr:TextBox ID="txtMamoryatRozaneh" runat="server" /></td></tr>
        <tr><td>مرخصی روزانه استحقاقی</td><td><zr:TextBox ID="txtMorakhasiRozanehEstehghagi" runat="server" /> <zr:TextBox ID="txtMorakhasiRozanehTime" runat="server" /></td></tr>
        <tr><td>مرخصی ساعتی استحقاقی</td><td><zr:TextBox ID="txtMorakhasiSatiEstehghaghi" runat="server" /></td></tr>
        <tr><td>سایر مرخصی ها</td><td><asp:DropDownList ID="drlSayerMorakhasiha" runat="server" /> <zr:TextBox ID="txtSayereMorakhsiha" runat="server" /></td></tr>
        <tr><td>سایر مرخصی ها</td><td><asp:DropDownList ID="drlSayerMorakhasiha2" runat="server" /> <zr:TextBox ID="txtSayereMorakhsiha2" runat="server" /></td></tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
        <asp:Button ID="btnDel" runat="server" Text="حذف" OnClick="btnDel_Click" />
        <asp:Button ID="btnCopy" runat="server" Text="کپی برای همه" OnClick="btnCopy_Click" />
        <asp:Button ID="btnList" runat="server" Text="لیست ماه" CausesValidation="false" />
    </div>
</asp:Content>
