<%@ Page Title="لیست پرسنل با ویژگی خاص" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="repListPersonnelwithSpecialGroup.aspx.cs" Inherits="SeldaFen.frmrepListPersonnelwithSpecialGroup" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        لیست پرسنل با ویژگی خاص</h3>
    <table class="form">
        <tr>
            <td>
                <asp:RadioButtonList ID="rgrpPersonnelwithSpecialGroup" runat="server" RepeatColumns="2" AutoPostBack="true" OnSelectedIndexChanged="rgrpPersonnelwithSpecialGroup_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="پرسنل زن" Selected="True" />
                    <asp:ListItem Value="1" Text="پرسنل مرد" />
                    <asp:ListItem Value="2" Text="پرسنل غیر فعال" />
                    <asp:ListItem Value="3" Text="جانبازان" />
                    <asp:ListItem Value="4" Text="پرسنل دارای تقویم خاص" />
                    <asp:ListItem Value="5" Text="بدون مجوز اضافه کار قبل و بعد از شیفت" />
                    <asp:ListItem Value="6" Text="بدون مجوز اضافه کار روز تعطیل" />
                    <asp:ListItem Value="7" Text="دارای اضافه کار ثابت" />
                    <asp:ListItem Value="8" Text="کارکرد کامل" />
                    <asp:ListItem Value="9" Text="دارای نوبت کاری" />
                    <asp:ListItem Value="10" Text="دارای کسر کار" />
                    <asp:ListItem Value="11" Text="دارای تاخیر و تعجیل مجاز" />
                    <asp:ListItem Value="12" Text="بر اساس سمت" />
                    <asp:ListItem Value="13" Text="کارکرد دستی" />
                    <asp:ListItem Value="14" Text="بر اساس سرویس" />
                    <asp:ListItem Value="15" Text="گروه چهارم" />
                </asp:RadioButtonList>
            </td>
            <td>
                <asp:DropDownList ID="drpPosition" runat="server" Visible="false" />
                <asp:DropDownList ID="drpService" runat="server" Visible="false" />
                <asp:DropDownList ID="drpGrp4" runat="server" Visible="false" />
            </td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
