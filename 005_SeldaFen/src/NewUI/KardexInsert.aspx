<%@ Page Title="ثبت مرخصی استحقاقی" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="false" CodeBehind="../SeldaFen/KardexInsert.aspx.cs" Inherits="SeldaFen.KardexInsert" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function MorDates() {
            CallServer(document.getElementById('<%= DateStart.ClientID %>').value + '-' + document.getElementById('<%= DateEnd.ClientID %>').value);
        }
        function ReceiveServerData(arg) {
            var r = arg.split('-');
            if (r[0] == '1') {
                var t = document.getElementById('<%= txtMorTime.ClientID %>') || document.getElementById('<%= txtMorTimeIsMorDate.ClientID %>');
                if (t)
                    t.value = r[1];
                document.getElementById('<%= hdCalculate.ClientID %>').value = '1';
                if (r[2] == '2')
                    alert('برنامه چرخشی تعریف نشده');
            }
            else if (r[0] == '0')
                alert('تاریخ شروع از تاریخ خاتمه بزرگتر است');
            else if (r[0] == '5')
                alert('کاربر غیر فعال');
        }
    </script>
    <asp:HiddenField ID="hdIsActive" runat="server" />
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <asp:HiddenField ID="hdEmpNo" runat="server" />
    <asp:HiddenField ID="hdIsProve" runat="server" />
    <asp:HiddenField ID="hdCalculate" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="ثبت مرخصی استحقاقی" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblIsuDatex" runat="server" Text="تاریخ ثبت" /></td>
            <td><asp:Label ID="lblIsuDate" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCardNoX" runat="server" Text="شماره کارت" /></td>
            <td><asp:Label ID="lblCardNo" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblFamilyX" runat="server" Text="نام" /></td>
            <td><asp:Label ID="lblFamily" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDateStart" runat="server" Text="از تاریخ" AssociatedControlID="DateStart" /></td>
            <td><zr:DatePicker ID="DateStart" runat="server" onchange="MorDates()" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="تا تاریخ" AssociatedControlID="DateEnd" /></td>
            <td><zr:DatePicker ID="DateEnd" runat="server" onchange="MorDates()" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblMorTime" runat="server" Text="مدت مرخصی" /></td>
            <td>
                <zr:TextBox ID="txtMorTime" runat="server" AutoPostBack="true" OnTextChanged="txtMorTime_TextChanged" />
                <zr:TextBox ID="txtMorTimeIsMorDate" runat="server" />
                <asp:ImageButton ID="imgCalc" runat="server" ImageUrl="~/Styles/search.png" AlternateText="محاسبه" OnClick="imgCalc_Click" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="بابت" AssociatedControlID="txtBabat" /></td>
            <td><zr:TextBox ID="txtBabat" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Label ID="lblMandeh" runat="server" />
                <uc:UcMessageBox ID="ucMsg" runat="server" />
                <bb:msgBox ID="msgBox1" runat="server" />
                <asp:Label ID="lblMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td colspan="2"><zr:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" /></td>
        </tr>
    </table>
    <uc:UcConfirm ID="UcConfirm1" runat="server" />
</asp:Content>
