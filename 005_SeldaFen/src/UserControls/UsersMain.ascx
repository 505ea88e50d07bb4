<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UsersMain.ascx.cs" Inherits="SeldaFen.UserControls.UsersMain" %>
<table class="form">
    <tr>
        <td>نام کاربری</td>
        <td><asp:TextBox ID="txtUserID" runat="server" MaxLength="20" /></td>
        <td>رمز عبور</td>
        <td><asp:TextBox ID="txtPass" runat="server" TextMode="Password" MaxLength="50" /></td>
    </tr>
    <tr>
        <td>پرسنل</td>
        <td colspan="3">
            <asp:Label ID="lblEmpName" runat="server" />
            <asp:ImageButton ID="btnSearch" runat="server" ImageUrl="~/Styles/search.png" AlternateText="جستجو" ToolTip="جستجوی پرسنل" />
        </td>
    </tr>
    <tr>
        <td>قسمت</td>
        <td><asp:TextBox ID="txtSection" runat="server" MaxLength="50" /></td>
        <td>تلفن</td>
        <td><asp:TextBox ID="txtTel" runat="server" MaxLength="50" /></td>
    </tr>
    <tr>
        <td>تاریخ شروع</td>
        <td><zr:DatePicker ID="DateStart" runat="server" /></td>
        <td>تاریخ پایان</td>
        <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
    </tr>
    <tr>
        <td colspan="4">
            <asp:Button ID="btnOk" runat="server" Text="ذخیره" />
            <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" />
            <asp:Button ID="btnActiveTimes" runat="server" Text="زمان های فعال" />
            <asp:Button ID="btnAccessLevel" runat="server" Text="سطح دسترسی" />
            <asp:Button ID="btnRegionLevel" runat="server" Text="دسترسی به قسمت ها" />
        </td>
    </tr>
</table>
<asp:HiddenField ID="hdSearch" runat="server" />
<asp:HiddenField ID="hdEmp_No" runat="server" />
<asp:Label ID="lblMessage" runat="server" CssClass="message" />
