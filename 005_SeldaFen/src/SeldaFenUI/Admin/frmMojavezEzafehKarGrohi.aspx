<%@ Page Title="مجوز اضافه کار گروهی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMojavezEzafehKarGrohi.aspx.cs" Inherits="SeldaFen.frmMojavezEzafehKarGrohi" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>مجوز اضافه کار گروهی</h3>
    <table class="form">
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="dateFrom" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="dateTo" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:RadioButtonList ID="rdSelect" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdSelect_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="گروه کاری" Selected="True" />
                    <asp:ListItem Value="1" Text="قسمت" />
                    <asp:ListItem Value="2" Text="همه پرسنل" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td>گروه کاری</td>
            <td><asp:DropDownList ID="drpSpecialGroup" runat="server" /></td>
            <td>قسمت</td>
            <td><asp:DropDownList ID="drpSection" runat="server" Enabled="false" /></td>
        </tr>
        <tr>
            <td>مدت مجوز</td>
            <td colspan="3"><asp:TextBox ID="txtTime1" runat="server" Width="60" MaxLength="5" Text="01:00" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Button ID="btnAdd" runat="server" Text="ثبت مجوز" OnClick="btnAdd_Click" />
    <asp:Button ID="btnDel" runat="server" Text="حذف مجوز" OnClick="btnDel_Click" OnClientClick="return confirm('آیا از حذف مجوزها اطمینان دارید');" />
</asp:Content>
