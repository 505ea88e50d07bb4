<%@ Page Title="گزارش انتخابی کارکرد" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepKarKardSelection.aspx.cs.cs" Inherits="SeldaFen.frmrepKarKardSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        گزارش انتخابی کارکرد</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td>از ماه</td>
            <td><asp:DropDownList ID="DropDownList1" runat="server">
                    <asp:ListItem Value="1" Text="فروردین" />
                    <asp:ListItem Value="2" Text="اردیبهشت" />
                    <asp:ListItem Value="3" Text="خرداد" />
                    <asp:ListItem Value="4" Text="تیر" />
                    <asp:ListItem Value="5" Text="مرداد" />
                    <asp:ListItem Value="6" Text="شهریور" />
                    <asp:ListItem Value="7" Text="مهر" />
                    <asp:ListItem Value="8" Text="آبان" />
                    <asp:ListItem Value="9" Text="آذر" />
                    <asp:ListItem Value="10" Text="دی" />
                    <asp:ListItem Value="11" Text="بهمن" />
                    <asp:ListItem Value="12" Text="اسفند" />
                </asp:DropDownList></td>
            <td>سال</td>
            <td><asp:TextBox ID="txtYearS" runat="server" MaxLength="4" Width="50px" /></td>
        </tr>
        <tr>
            <td>تا ماه</td>
            <td><asp:DropDownList ID="DropDownList2" runat="server">
                    <asp:ListItem Value="1" Text="فروردین" />
                    <asp:ListItem Value="2" Text="اردیبهشت" />
                    <asp:ListItem Value="3" Text="خرداد" />
                    <asp:ListItem Value="4" Text="تیر" />
                    <asp:ListItem Value="5" Text="مرداد" />
                    <asp:ListItem Value="6" Text="شهریور" />
                    <asp:ListItem Value="7" Text="مهر" />
                    <asp:ListItem Value="8" Text="آبان" />
                    <asp:ListItem Value="9" Text="آذر" />
                    <asp:ListItem Value="10" Text="دی" />
                    <asp:ListItem Value="11" Text="بهمن" />
                    <asp:ListItem Value="12" Text="اسفند" />
                </asp:DropDownList></td>
            <td>سال</td>
            <td><asp:TextBox ID="txtYearE" runat="server" MaxLength="4" Width="50px" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="نوع گزارش" AssociatedControlID="RadioButtonListPersonneliSection" /></td>
            <td colspan="3"><asp:RadioButtonList ID="RadioButtonListPersonneliSection" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="پرسنلی" Selected="True" />
                    <asp:ListItem Value="1" Text="قسمتی" />
                </asp:RadioButtonList></td>
        </tr>
        <tr>
            <td colspan="4"><asp:CheckBox ID="chboxZeroField" runat="server" Text="نمایش موارد صفر" /></td>
        </tr>
    </table>
    <div id="divKarkerdSelection" runat="server">
        <asp:Button ID="btnAghlameReport" runat="server" Text="اقلام گزارش" OnClick="btnAghlameReport_Click" />
        <asp:Panel ID="Panel15" runat="server">
            <asp:GridView ID="GridViewKarkardSelection" runat="server" AutoGenerateColumns="false">
                <Columns>
                    <asp:BoundField DataField="TITLE" HeaderText="عنوان" />
                    <asp:TemplateField HeaderText="انتخاب">
                        <ItemTemplate>
                            <asp:CheckBox ID="chkSelected" runat="server" Checked='<%# Eval("SELECTED") != null && (bool)Eval("SELECTED") %>' TabIndex='<%# Eval("CARD_NO") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </asp:Panel>
        <asp:Button ID="btnOk" runat="server" Text="تایید" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="انصراف" OnClick="btnExit_Click" />
    </div>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="Button2_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
