<%@ Page Title="مجوزهای ساعتی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMojavezhayeSaati.aspx.cs" Inherits="SeldaFen.frmMojavezhayeSaati" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSearch" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>مجوزهای ساعتی</h3>
    <table class="form">
        <tr>
            <td>شماره کارت</td>
            <td>
                <asp:TextBox ID="txtPersNo" runat="server" AutoPostBack="true" OnTextChanged="txtPersNo_TextChanged" />
                <asp:ImageButton ID="btnSearch" runat="server" ImageUrl="~/Styles/search.png" AlternateText="جستجو" CausesValidation="false" OnClick="btnSearch_Click" />
                <asp:Label ID="lblName" runat="server" />
                <asp:HiddenField ID="hdEmp_No" runat="server" />
            </td>
        </tr>
        <tr>
            <td>تاریخ</td>
            <td><zr:DatePicker ID="dateS" runat="server" /></td>
        </tr>
        <tr>
            <td>نوع مجوز</td>
            <td><asp:DropDownList ID="drpKind" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpKind_SelectedIndexChanged" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlInOut" runat="server" Visible="false" GroupingText="ورود و خروج های روز">
        <asp:RadioButtonList ID="rdTimes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdTimes_SelectedIndexChanged" />
        مجوز <asp:Label ID="lblKind" runat="server" /> برای زمان <asp:Label ID="lblTime" runat="server" />
    </asp:Panel>
    <asp:Label ID="lblMessage" runat="server" ForeColor="Red" /><br />
    <asp:Button ID="btnOK" runat="server" Text="ثبت" OnClick="btnOK_Click" />
</asp:Content>
