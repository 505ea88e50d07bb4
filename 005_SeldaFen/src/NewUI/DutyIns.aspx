<%@ Page Title="ثبت ماموریت" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="false" CodeBehind="../EMPWebSite/Log/DutyIns.aspx.cs" Inherits="SeldaFen.DutyIns" %>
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
    <asp:HiddenField ID="hdRefID" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="ثبت ماموریت" /></h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblStartDateX" runat="server" Text="تاریخ" /></td>
            <td><asp:Label ID="lblStart" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblPersNo" runat="server" Text="شماره کارت" AssociatedControlID="txtPersNo" /></td>
            <td><zr:TextBox ID="txtPersNo" runat="server" ReadOnly="true" /> <asp:Label ID="lblEmpName" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblDutyKind" runat="server" Text="نوع ماموریت" AssociatedControlID="drpDutyType" /></td>
            <td><asp:DropDownList ID="drpDutyType" runat="server" AppendDataBoundItems="true" /></td>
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
            <td colspan="2"><asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" /></td>
        </tr>
    </table>
    <uc:UcConfirm ID="UcConfirm1" runat="server" />
</asp:Content>
