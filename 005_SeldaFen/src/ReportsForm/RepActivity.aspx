<%@ Page Title="وقایع کاربران" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="../TeldaNo/ReportsForm/RepActivity.aspx.cs" Inherits="SeldaFen.ReportsForm.RepActivity" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClick="btnBack_Click" />
        وقایع کاربران</h3>
    <asp:Button ID="btnAll" runat="server" Text="انتخاب همه" OnClick="btnAll_Click" />
    <asp:Button ID="btnNotAll" runat="server" Text="حذف انتخاب" OnClick="btnNotAll_Click" />
    <asp:Button ID="btnReverse" runat="server" Text="انتخاب معکوس" OnClick="btnReverse_Click" />
    <asp:Panel ID="pnlUsers" runat="server" ScrollBars="Auto" Height="200px">
        <asp:GridView ID="GridViewUserList" runat="server" AutoGenerateColumns="false" DataKeyNames="USERS_ID">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:CheckBox ID="chkSelect" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="USERS_ID" HeaderText="کاربر" />
                <asp:BoundField DataField="USERS_NAME" HeaderText="نام" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <table>
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DatePickerStart" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="DatePickerEnd" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="4"><asp:CheckBox ID="chkInOut" runat="server" Text="ورود و خروج" Checked="true" />
                <asp:CheckBox ID="chkAll" runat="server" Text="سایر وقایع" Checked="true" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="Column1" HeaderText="ردیف" />
                <asp:BoundField DataField="Column2" HeaderText="تاریخ" />
                <asp:BoundField DataField="Column3" HeaderText="ساعت" />
                <asp:BoundField DataField="Column4" HeaderText="کاربر" />
                <asp:BoundField DataField="Column5" HeaderText="شماره کارت" />
                <asp:BoundField DataField="Column6" HeaderText="آدرس" />
                <asp:BoundField DataField="Column7" HeaderText="عملیات" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
