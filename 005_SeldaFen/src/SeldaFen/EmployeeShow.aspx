<%@ Page Title="اطلاعات پرسنلی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="EmployeeShow.aspx.cs" Inherits="SeldaFen.EmployeeShow" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function ReceiveServerData(arg) {
            if (arg == '0')
                alert('شماره کارت تکراری میباشد');
        }
        function PopupCenter(url, title, w, h) {
            var left = (screen.width - w) / 2;
            var top = (screen.height - h) / 2;
            window.open(url, title, 'width=' + w + ',height=' + h + ',top=' + top + ',left=' + left + ',resizable=yes,scrollbars=yes');
            return false;
        }
    </script>
    <asp:Label ID="lblMainMsg" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdImageNew" runat="server" />
    <asp:HiddenField ID="hdCurrentPersNo" runat="server" />
    <asp:HiddenField ID="hdNew" runat="server" />
    <h3><asp:Label ID="lblEmployeeDetail" runat="server" Text="اطلاعات پرسنلی" /></h3>
    <asp:Label ID="lblRemindTime" runat="server" />
    <asp:Panel ID="pnlOne" runat="server">
        <table class="form">
            <tr>
                <td><asp:Label ID="lblName" runat="server" Text="نام" AssociatedControlID="txtName" /></td>
                <td><zr:TextBox ID="txtName" runat="server" /></td>
                <td><asp:Label ID="lblFamily" runat="server" Text="نام خانوادگی" AssociatedControlID="txtFamily" /></td>
                <td><zr:TextBox ID="txtFamily" runat="server" /></td>
                <td rowspan="3">
                    <asp:Panel ID="Panel2" runat="server">
                        <asp:Image ID="ImgPerson" runat="server" Width="90" AlternateText="عکس" /><br />
                        <input type="button" id="btnImgShow" runat="server" value="نمایش عکس" />
                        <asp:Button ID="btnDelImage" runat="server" Text="حذف عکس" CausesValidation="false" OnClick="btnDelImage_Click" />
                        <input type="button" id="btnUpload" runat="server" value="ارسال عکس" />
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblEmpNo" runat="server" Text="شماره کارت" AssociatedControlID="txtEMP_NO" /></td>
                <td><zr:TextBox ID="txtEMP_NO" runat="server" onchange="CallServer(this.value)" /></td>
                <td><asp:Label ID="lblPersNo" runat="server" Text="شماره پرسنلی" AssociatedControlID="txtPERS_NO" /></td>
                <td><zr:TextBox ID="txtPERS_NO" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblGender" runat="server" Text="جنسیت" /></td>
                <td colspan="3">
                    <asp:RadioButton ID="rdbSEXMale" runat="server" GroupName="Sex" Text="مرد" />
                    <asp:RadioButton ID="rdbSEXFemale" runat="server" GroupName="Sex" Text="زن" />
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblGRP4_NO" runat="server" Text="گروه چهارم" AssociatedControlID="drpGRP4_NO" /></td>
                <td>
                    <zr:DropDownList ID="drpGRP4_NO" runat="server" AppendDataBoundItems="true">
                        <asp:ListItem Value="-1" Text="" />
                    </zr:DropDownList>
                </td>
                <td><asp:Label ID="lblSection" runat="server" Text="قسمت" AssociatedControlID="drpSEC_NO" /></td>
                <td>
                    <zr:DropDownList ID="drpSEC_NO" runat="server" AppendDataBoundItems="true">
                        <asp:ListItem Value="-1" Text="" />
                    </zr:DropDownList>
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblPosition" runat="server" Text="سمت" AssociatedControlID="drpPOS_NO" /></td>
                <td><zr:DropDownList ID="drpPOS_NO" runat="server" /></td>
                <td><asp:Label ID="lblEmployeeType" runat="server" Text="نوع استخدام" AssociatedControlID="drpEMP_TYPE" /></td>
                <td><zr:DropDownList ID="drpEMP_TYPE" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblGrade" runat="server" Text="رتبه" AssociatedControlID="drpGRADE_NO" /></td>
                <td>
                    <zr:DropDownList ID="drpGRADE_NO" runat="server" AppendDataBoundItems="true">
                        <asp:ListItem Value="-1" Text="" />
                    </zr:DropDownList>
                </td>
                <td><asp:Label ID="lblGRP5_NO" runat="server" Text="گروه پنجم" AssociatedControlID="drpGRP5_NO" /></td>
                <td>
                    <zr:DropDownList ID="drpGRP5_NO" runat="server" AppendDataBoundItems="true">
                        <asp:ListItem Value="-1" Text="" />
                    </zr:DropDownList>
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblEmpDate" runat="server" Text="تاریخ استخدام" AssociatedControlID="DateEmp_Date" /></td>
                <td><zr:DatePicker ID="DateEmp_Date" runat="server" /></td>
                <td><asp:Label ID="lblEndDate" runat="server" Text="تاریخ پایان کار" AssociatedControlID="DateEnd_Date" /></td>
                <td><zr:DatePicker ID="DateEnd_Date" runat="server" AutoPostBack="true" OnTextChanged="DateEnd_Date_TextChanged" /></td>
            </tr>
        </table>
    </asp:Panel>
    <asp:Panel ID="pnlSecond" runat="server">
        <table class="form">
            <tr>
                <td><asp:Label ID="lblDarsadNobatKari" runat="server" Text="درصد نوبت کاری" AssociatedControlID="drpDarsadNobatKari" /></td>
                <td>
                    <zr:DropDownList ID="drpDarsadNobatKari" runat="server">
                        <asp:ListItem Value="0" Text="بر اساس تردد" />
                        <asp:ListItem Value="1" Text="10%" />
                        <asp:ListItem Value="2" Text="15%" />
                        <asp:ListItem Value="3" Text="22.5%" />
                        <asp:ListItem Value="4" Text="صفر" />
                    </zr:DropDownList>
                </td>
                <td><asp:Label ID="lblRaveshMohasebeKarkard" runat="server" Text="روش محاسبه کارکرد" AssociatedControlID="drpRaveshMohasebeKarkard" /></td>
                <td>
                    <zr:DropDownList ID="drpRaveshMohasebeKarkard" runat="server">
                        <asp:ListItem Value="0" Text="بر اساس تردد" />
                        <asp:ListItem Value="1" Text="کامل" />
                        <asp:ListItem Value="2" Text="دستی" />
                    </zr:DropDownList>
                </td>
            </tr>
            <tr>
                <td><asp:Label ID="lblservice" runat="server" Text="سرویس" AssociatedControlID="drpService" /></td>
                <td>
                    <zr:DropDownList ID="drpService" runat="server" AppendDataBoundItems="true">
                        <asp:ListItem Value="Null" Text="" />
                    </zr:DropDownList>
                </td>
                <td>
                    <asp:Panel ID="DivEzSabet1" runat="server"><asp:Label ID="lblEzSabet" runat="server" Text="اضافه کار ثابت" AssociatedControlID="txtEzSabet" /></asp:Panel>
                    <asp:Panel ID="DivKarkardeMovazaf1" runat="server"><asp:Label ID="lblKarkardeMovazaf" runat="server" Text="کارکرد موظف" AssociatedControlID="txtKarkardeMovazaf" /></asp:Panel>
                </td>
                <td>
                    <asp:Panel ID="DivEzSabet2" runat="server"><zr:TextBox ID="txtEzSabet" runat="server" /></asp:Panel>
                    <asp:Panel ID="DivKarkardeMovazaf2" runat="server"><zr:TextBox ID="txtKarkardeMovazaf" runat="server" /></asp:Panel>
                </td>
            </tr>
            <tr>
                <td><asp:Panel ID="DivKarkardeSabet1" runat="server"><asp:Label ID="lblKarkardeSabet" runat="server" Text="کارکرد ثابت" AssociatedControlID="txtKarkardeSabet" /></asp:Panel></td>
                <td><asp:Panel ID="DivKarkardeSabet2" runat="server"><zr:TextBox ID="txtKarkardeSabet" runat="server" /></asp:Panel></td>
                <td><asp:Label ID="lblTakhirRozaneh" runat="server" Text="تاخیر روزانه" AssociatedControlID="txtTakhirRozaneh" /></td>
                <td><zr:TextBox ID="txtTakhirRozaneh" runat="server" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblTajilRozaneh" runat="server" Text="تعجیل روزانه" AssociatedControlID="txtTajilRozaneh" /></td>
                <td colspan="3"><zr:TextBox ID="txtTajilRozaneh" runat="server" /></td>
            </tr>
        </table>
        <asp:Panel ID="Panel1" runat="server" GroupingText="مجوز اضافه کار">
            <asp:Label ID="lblGhablAzShift" runat="server" Text="قبل از شیفت" AssociatedControlID="txtGhablAzShift" />
            <zr:TextBox ID="txtGhablAzShift" runat="server" />
            <asp:Label ID="lblBadazShift" runat="server" Text="بعد از شیفت" AssociatedControlID="txtBadazShift" />
            <zr:TextBox ID="txtBadazShift" runat="server" />
            <asp:Label ID="lblDarRoozeTatil" runat="server" Text="در روز تعطیل" AssociatedControlID="txtHolidMoj" />
            <zr:TextBox ID="txtHolidMoj" runat="server" />
        </asp:Panel>
        <asp:Panel ID="Panel3" runat="server" GroupingText="کسر کار">
            <asp:Label ID="lblDarRooz" runat="server" Text="در روز" AssociatedControlID="txtRKasrKar" />
            <zr:TextBox ID="txtRKasrKar" runat="server" />
            <asp:Label ID="lblDarMah" runat="server" Text="در ماه" AssociatedControlID="txtKasrKar" />
            <zr:TextBox ID="txtKasrKar" runat="server" />
        </asp:Panel>
        <asp:Panel ID="Panel15" runat="server" GroupingText="نوع پرسنل">
            <asp:RadioButton ID="Addi" runat="server" GroupName="JanbazKind" Text="عادی" />
            <asp:RadioButton ID="Janbaz" runat="server" GroupName="JanbazKind" Text="جانباز" />
            <asp:Panel ID="janbaz1" runat="server">
                <asp:Label ID="AzafehKarJanbazi" runat="server" Text="اضافه کار جانبازی" AssociatedControlID="txtAzafehKarJanbazi" />
                <zr:TextBox ID="txtAzafehKarJanbazi" runat="server" />
            </asp:Panel>
            <asp:Panel ID="janbaz2" runat="server">
                <asp:Panel ID="NoeAzafeKar" runat="server">
                    <asp:RadioButton ID="rdbSabet" runat="server" GroupName="JanbazEzType" Text="ثابت" />
                    <asp:RadioButton ID="rdbJobrani" runat="server" GroupName="JanbazEzType" Text="جبرانی" Checked="true" />
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="Panel4" runat="server">
            <asp:Label ID="lblNoeKar" runat="server" Text="نوع کار" />
            <asp:RadioButton ID="rdbGroup" runat="server" GroupName="NoeKar" Text="گروهی" />
            <asp:RadioButton ID="rdbTghvimeKhas" runat="server" GroupName="NoeKar" Text="تقویم خاص" />
        </asp:Panel>
        <asp:Panel ID="DivGroup" runat="server">
            <asp:Label ID="lblGroup" runat="server" Text="گروه" AssociatedControlID="drpGrpName" />
            <zr:DropDownList ID="drpGrpName" runat="server" />
        </asp:Panel>
        <asp:Panel ID="KarKardBezayeMorakhasi" runat="server">
            <asp:Label ID="lblKarKardBezayeMorakhasi" runat="server" Text="کارکرد به ازای هر روز مرخصی یا ماموریت" AssociatedControlID="txtKarKardBezayeMorakhasi" />
            <zr:TextBox ID="txtKarKardBezayeMorakhasi" runat="server" />
        </asp:Panel>
        <asp:Panel ID="DivTaghvimeKhas" runat="server" GroupingText="تقویم خاص">
            <asp:Label ID="RaveshMohasebehAzafehKar" runat="server" Text="روش محاسبه اضافه کار" AssociatedControlID="drpRavesheMohasebehKarkard" />
            <zr:DropDownList ID="drpRavesheMohasebehKarkard" runat="server">
                <asp:ListItem Value="0" Text="عادی" />
                <asp:ListItem Value="1" Text="مازاد روزانه" />
                <asp:ListItem Value="2" Text="مازاد ماهیانه" />
            </zr:DropDownList>
            مازاد روزانه <zr:TextBox ID="txtMazadeRozaneh" runat="server" />
            مازاد ماهیانه <zr:TextBox ID="txtMazadeMahaneh" runat="server" /><br />
            <asp:Label ID="KasreHarRozMorakhasiDarRozeTatil" runat="server" Text="کسر هر روز مرخصی در روز تعطیل" AssociatedControlID="txtKasreHarRozMorakhasiDarRozeTatil" />
            <zr:TextBox ID="txtKasreHarRozMorakhasiDarRozeTatil" runat="server" />
            <asp:Panel ID="DiVKasreHarRozMorakhasi" runat="server">
                <asp:Label ID="KasreHarRozMorakhasi" runat="server" Text="کسر هر روز مرخصی" AssociatedControlID="txtKasreHarRozMorakhasi" />
                <zr:TextBox ID="txtKasreHarRozMorakhasi" runat="server" />
            </asp:Panel>
            <asp:Panel ID="PnlKasrEsth" runat="server">
                <asp:RadioButton ID="rdbBeandazehShift" runat="server" GroupName="MorKasr" Text="به اندازه شیفت" />
                <asp:RadioButton ID="rdbBeMeghdarSabet" runat="server" GroupName="MorKasr" Text="به مقدار ثابت" />
                <asp:RadioButton ID="rdbBarabarBaGhaymat" runat="server" GroupName="MorKasr" Text="برابر با غیبت" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="KasrGhabl" runat="server">
            <asp:Label ID="lblMinHOLID_MOJ" runat="server" Text="حداقل اضافه کار قابل قبول در روز تعطیل" AssociatedControlID="txtMinHOLID_MOJ" />
            <zr:TextBox ID="txtMinHOLID_MOJ" runat="server" />
            <asp:Label ID="lblMaxHOLID_MOJ" runat="server" Text="سقف اضافه کار در روز تعطیل" AssociatedControlID="txtMaxHOLID_MOJ" />
            <zr:TextBox ID="txtMaxHOLID_MOJ" runat="server" />
        </asp:Panel>
        <table class="form">
            <tr>
                <td><asp:Label ID="Label1" runat="server" Text="المثنی" AssociatedControlID="drpAlmosanna" /></td>
                <td>
                    <asp:DropDownList ID="drpAlmosanna" runat="server">
                        <asp:ListItem Value="0" Text="0" />
                        <asp:ListItem Value="1" Text="1" />
                        <asp:ListItem Value="2" Text="2" />
                        <asp:ListItem Value="3" Text="3" />
                        <asp:ListItem Value="4" Text="4" />
                        <asp:ListItem Value="5" Text="5" />
                    </asp:DropDownList>
                </td>
                <td><asp:Label ID="lblDalil" runat="server" Text="توضیحات" AssociatedControlID="txtDiscription1" /></td>
                <td><zr:TextBox ID="txtDiscription1" runat="server" /></td>
            </tr>
        </table>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessage" runat="server" />
    <asp:Panel ID="Panel5" runat="server">
        <asp:Button ID="btnNew" runat="server" Text="جدید" CausesValidation="false" OnClick="btnNew_Click" />
        <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
        <asp:Button ID="btnCut" runat="server" Text="قطع همکاری" CausesValidation="false" OnClick="btnCut_Click" />
        <asp:Button ID="btnNext" runat="server" Text="بعدی" CausesValidation="false" OnClick="btnNext_Click" />
        <asp:Button ID="btnPrev" runat="server" Text="قبلی" CausesValidation="false" OnClick="btnPrev_Click" />
        <asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" OnClick="btnSearch_Click" />
        <asp:Button ID="Button1" runat="server" Text="بازخوانی" CausesValidation="false" style="display:none" OnClick="Button1_Click" />
    </asp:Panel>
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
</asp:Content>
