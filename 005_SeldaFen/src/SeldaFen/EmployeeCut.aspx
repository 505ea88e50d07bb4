<%@ Page Title="قطع همکاری" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../ReportServer/BackEnd/BackEnd/bin/Debug/SeldaFenUi/EmployeeCut.aspx.cs" Inherits="SeldaFen.EmployeeCut" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function ReceiveServerData(arg) {
            if (arg == "0")
                alert("تاریخ قطع کار از تاریخ استخدام کوچکتر است");
        }
    </script>
    <h3>قطع همکاری</h3>
    <table class="form">
        <tr>
            <td>تاریخ قطع کار</td>
            <td><zr:DatePicker ID="DatePicker1" runat="server" onchange="CallServer(this.value)" /></td>
        </tr>
        <tr>
            <td>توضیحات</td>
            <td><zr:TextBox ID="txtComment" runat="server" TextMode="MultiLine" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lblMsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
                <asp:Button ID="brtnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="brtnCancel_Click" />
            </td>
        </tr>
    </table>
</asp:Content>
