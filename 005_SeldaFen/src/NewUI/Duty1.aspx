<%@ Page Title="ماموریت روزانه" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="../EMPWebSite/Log/Duty1.aspx.cs" Inherits="SeldaFen.Duty1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function DutyDates() {
            CallServer(document.getElementById('<%= DatePickerStart.ClientID %>').value + '-' + document.getElementById('<%= DatePickerEnd.ClientID %>').value);
        }
        function ReceiveServerData(arg) {
            var r = arg.split('-');
            if (r[0] == '1')
                document.getElementById('<%= txtDuration.ClientID %>').value = r[1];
            else if (r[0] == '0')
                alert('تاریخ شروع از تاریخ پایان بزرگتر است');
            else if (r[0] == '4')
                alert('این کاربر غیر فعال است');
        }
    </script>
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdIsActive" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="ثبت ماموریت روزانه" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblStartDateX" runat="server" Text="تاریخ" /></td>
            <td><asp:Label ID="lblStart" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="شماره کارت" AssociatedControlID="txtPersNo" /></td>
            <td>
                <zr:TextBox ID="txtPersNo" runat="server" AutoPostBack="true" OnTextChanged="txtPersNo_TextChanged" />
                <asp:ImageButton ID="btnSearch" runat="server" ImageUrl="~/Styles/search.png" AlternateText="جستجو" CausesValidation="false" />
                <asp:Label ID="lblEmpName" runat="server" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDutyKind" runat="server" Text="نوع ماموریت" AssociatedControlID="drpDutyType" /></td>
            <td><asp:DropDownList ID="drpDutyType" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblSatrtDate" runat="server" Text="از تاریخ" AssociatedControlID="DatePickerStart" /></td>
            <td><zr:DatePicker ID="DatePickerStart" runat="server" onchange="DutyDates()" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblEndDate" runat="server" Text="تا تاریخ" AssociatedControlID="DatePickerEnd" /></td>
            <td><zr:DatePicker ID="DatePickerEnd" runat="server" onchange="DutyDates()" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="مدت (روز)" AssociatedControlID="txtDuration" /></td>
            <td><zr:TextBox ID="txtDuration" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="بابت" AssociatedControlID="txtBabat" /></td>
            <td><zr:TextBox ID="txtBabat" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <uc:UcMessageBox ID="Ucmsg" runat="server" />
                <asp:Label ID="lblMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" />
            </td>
        </tr>
    </table>
    <uc:UcConfirm ID="UcConfirm1" runat="server" />
</asp:Content>
