<%@ Page Title="کنترل کارکرد" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepKarkardControl.aspx.cs" Inherits="SeldaFen.frmrepKarkardControl" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        کنترل کارکرد</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="مورد کنترل" AssociatedControlID="rgrpKarkardItems" /></td>
            <td><asp:RadioButtonList ID="rgrpKarkardItems" runat="server" RepeatColumns="4" AutoPostBack="true" OnSelectedIndexChanged="rgrpKarkardItems_SelectedIndexChanged">
                    <asp:ListItem Value="EZ_PAY" Text="اضافه کار پرداختی" Selected="True" />
                    <asp:ListItem Value="SHABKARI" Text="شبکاری" />
                    <asp:ListItem Value="ADI" Text="کارکرد" />
                    <asp:ListItem Value="NOWBAT" Text="نوبت کاری" />
                    <asp:ListItem Value="EZ_MAZAD" Text="اضافه کار مازاد" />
                    <asp:ListItem Value="DELAY_TIM" Text="تاخیر" />
                    <asp:ListItem Value="HURRY_TIME" Text="تعجیل" />
                    <asp:ListItem Value="S_ABS" Text="کسر کار" />
                    <asp:ListItem Value="HOLIDAY_W" Text="تعطیل کاری" />
                    <asp:ListItem Value="ABS_DAYS" Text="غیبت" />
                    <asp:ListItem Value="TIMER" Text="تایمر و شمارنده" />
                </asp:RadioButtonList>
                <asp:DropDownList ID="drpTimerCounter" runat="server" Visible="false" AutoPostBack="true" OnSelectedIndexChanged="drpTimerCounter_SelectedIndexChanged">
                    <asp:ListItem Text="TIMER1" />
                    <asp:ListItem Text="TIMER2" />
                    <asp:ListItem Text="TIMER3" />
                    <asp:ListItem Text="TIMER4" />
                    <asp:ListItem Text="TIMER5" />
                    <asp:ListItem Text="Counter1" />
                    <asp:ListItem Text="Counter2" />
                    <asp:ListItem Text="Counter3" />
                    <asp:ListItem Text="Counter4" />
                    <asp:ListItem Text="Counter5" />
                </asp:DropDownList></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="افرادی که در" AssociatedControlID="drpMonth" /></td>
            <td><asp:DropDownList ID="drpMonth" runat="server">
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
                </asp:DropDownList>
                سال <asp:TextBox ID="txtYear" runat="server" MaxLength="4" Width="50px" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label5" runat="server" Text="بین" AssociatedControlID="txtValS" /></td>
            <td><asp:TextBox ID="txtValS" runat="server" Text="00000" Width="60px" />
                <asp:Label ID="labTimeDay" runat="server" Text="ساعت و" />
                <asp:Label ID="Label7" runat="server" Text="" />
                <asp:TextBox ID="txtValE" runat="server" Text="99900" Width="60px" />
                <asp:Label ID="labTimeDay1" runat="server" Text="ساعت" />
                <asp:Label ID="labChangeText" runat="server" Text="اضافه کار پرداختی" />
                <asp:Label ID="Label10" runat="server" Text="داشته اند" /></td>
        </tr>
    </table>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
