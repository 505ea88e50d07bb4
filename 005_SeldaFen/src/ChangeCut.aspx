<%@ Page Title="فعال سازی مجدد پرسنل" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="SeldaFenUI/CodePage/ChangeCut.aspx.cs" Inherits="SeldaFen.ChangeCut" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function ReceiveServerData(arg) {
            if (arg == "0")
                alert("تاریخ از تاریخ استخدام کوچکتر است");
        }
    </script>
    <asp:HiddenField ID="hdEmpNo" runat="server" />
    <table class="form">
        <tr>
            <td><asp:Label ID="lblStartDate" runat="server" Text="تاریخ پایان همکاری" AssociatedControlID="DateEnd" /></td>
            <td><zr:DatePicker ID="DateEnd" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><uc:UcMessageBox ID="UcMsg" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" /></td>
        </tr>
    </table>
</asp:Content>
