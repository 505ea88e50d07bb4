<%@ Page Title="تولید فایل حقوق و دستمزد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmPayMentGenarate.aspx.cs" Inherits="SeldaFen.frmPayMentGenarate" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تولید فایل حقوق و دستمزد</h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="سال" AssociatedControlID="txtYear" /></td>
            <td><asp:TextBox ID="txtYear" runat="server" Width="50" MaxLength="4" /></td>
            <td><asp:Label ID="Label3" runat="server" Text="ماه" AssociatedControlID="drpMonthPay" /></td>
            <td>
                <asp:DropDownList ID="drpMonthPay" runat="server">
                    <asp:ListItem Value="01" Text="فروردین" />
                    <asp:ListItem Value="02" Text="اردیبهشت" />
                    <asp:ListItem Value="03" Text="خرداد" />
                    <asp:ListItem Value="04" Text="تیر" />
                    <asp:ListItem Value="05" Text="مرداد" />
                    <asp:ListItem Value="06" Text="شهریور" />
                    <asp:ListItem Value="07" Text="مهر" />
                    <asp:ListItem Value="08" Text="آبان" />
                    <asp:ListItem Value="09" Text="آذر" />
                    <asp:ListItem Value="10" Text="دی" />
                    <asp:ListItem Value="11" Text="بهمن" />
                    <asp:ListItem Value="12" Text="اسفند" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>پرسنل</td>
            <td colspan="3">
                <asp:RadioButtonList ID="rgMakeFileHoghoghodastmozd" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="همه پرسنل" Selected="True" />
                    <asp:ListItem Value="1" Text="پرسنلی که به حقوق منتقل نشده اند" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td>نرم افزار مقصد</td>
            <td colspan="3">
                <asp:DropDownList ID="drpPlace" runat="server">
                    <asp:ListItem Value="0" Text="عمومی" />
                    <asp:ListItem Value="1" Text="همکاران سیستم" />
                    <asp:ListItem Value="2" Text="نماد" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>اقلام بدون مقدار</td>
            <td colspan="3">
                <asp:RadioButtonList ID="rgNoneValuableItems" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="صفر" Selected="True" />
                    <asp:ListItem Value="1" Text="N" />
                    <asp:ListItem Value="2" Text="فاصله" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td>جداکننده اقلام</td>
            <td colspan="3">
                <asp:RadioButtonList ID="rgNullCharachter" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="0" Text="بدون جداکننده" Selected="True" />
                    <asp:ListItem Value="1" Text="با جداکننده" />
                </asp:RadioButtonList>
                <asp:TextBox ID="txtcharSeprator" runat="server" Width="30" MaxLength="1" Text="," />
                <asp:CheckBox ID="chboxTab" runat="server" Text="Tab" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="جداکننده زمان" AssociatedControlID="txtTimeSeprator" /></td>
            <td colspan="3">
                <asp:TextBox ID="txtTimeSeprator" runat="server" Width="30" MaxLength="1" />
                <asp:CheckBox ID="chboxCheckNumValue" runat="server" Text="بررسی مقادیر عددی" />
            </td>
        </tr>
        <tr>
            <td>مسیر فایل</td>
            <td colspan="3"><asp:Label ID="labPath" runat="server" /></td>
        </tr>
    </table>
    <asp:PlaceHolder ID="HrefLink" runat="server"></asp:PlaceHolder>
    <asp:Button ID="btnMakeFile" runat="server" Text="تولید فایل" OnClick="btnMakeFile_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
