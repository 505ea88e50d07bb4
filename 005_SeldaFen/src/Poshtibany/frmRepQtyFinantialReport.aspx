<%@ Page Title="اقلام گزارش حقوق و دستمزد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../JALLEVIO/Pages/financeManagement/frmPayroll_ReportSetup_Rep.aspx.cs" Inherits="SeldaFen.frmRepQtyFinantialReport" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>اقلام گزارش حقوق و دستمزد</h3>
    <asp:GridView ID="GridViewRepQtyFinantialReport" runat="server" AutoGenerateColumns="false" DataKeyNames="CARD_NO" AllowPaging="true" PageSize="20"
        OnSelectedIndexChanged="GridViewRepQtyFinantialReport_SelectedIndexChanged" OnPageIndexChanging="GridViewRepQtyFinantialReport_PageIndexChanging"
        OnRowDataBound="GridViewRepQtyFinantialReport_RowDataBound">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="ویرایش" />
            <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
            <asp:TemplateField HeaderText="انتخاب">
                <ItemTemplate>
                    <asp:CheckBox ID="chkSelect" runat="server" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="وضعیت">
                <ItemTemplate><%# ShowSelected(Eval("REP_ACTIVE")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="نوع">
                <ItemTemplate><%# FormatShow(Eval("R_S_TYPE")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="کد">
                <ItemTemplate>
                    <asp:Label ID="lblID" runat="server" Text='<%# Eval("ID") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="SUB_TITLE" HeaderText="عنوان فرعی" />
            <asp:TemplateField HeaderText="فرمول">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkFinance" runat="server" Text="ویرایش فرمول" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Panel ID="PanEditParameter" runat="server" Visible="false" GroupingText="ویرایش">
        <table class="form">
            <tr>
                <td>متغیر</td>
                <td><asp:Label ID="labVariable" runat="server" /></td>
            </tr>
            <tr>
                <td>عنوان</td>
                <td><asp:TextBox ID="txtTitle" runat="server" /></td>
            </tr>
            <tr>
                <td>عنوان فرعی</td>
                <td><asp:TextBox ID="txtSub_title" runat="server" /></td>
            </tr>
            <tr>
                <td>عنوان یک حرفی</td>
                <td><asp:TextBox ID="txtOneTitle" runat="server" /></td>
            </tr>
            <tr>
                <td>شماره گزارش</td>
                <td><asp:TextBox ID="txtReport_No" runat="server" Width="50" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="labR_S_Type" runat="server" Text="نوع" AssociatedControlID="drpR_S_Type" /></td>
                <td>
                    <asp:DropDownList ID="drpR_S_Type" runat="server">
                        <asp:ListItem Value="1" Text="روزانه" />
                        <asp:ListItem Value="2" Text="ساعتی" />
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:CheckBox ID="chboxRep_Active" runat="server" Text="در گزارش نمایش داده شود" />
                    <asp:HiddenField ID="hidCard_No" runat="server" />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
                    <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <asp:Label ID="lblMessage" runat="server" ForeColor="Red" /><br />
    <asp:Button ID="btnOK" runat="server" Text="ثبت انتخاب ها" OnClick="btnOK_Click" />
    <asp:Button ID="btnExit" runat="server" Text="بازگشت" CausesValidation="false" OnClick="btnExit_Click" />
</asp:Content>
