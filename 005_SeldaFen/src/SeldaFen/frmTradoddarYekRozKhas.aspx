<%@ Page Title="تردد پرسنل در یک روز خاص" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmTradoddarYekRozKhas.aspx.cs" Inherits="SeldaFen.frmTradoddarYekRozKhas" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <asp:HiddenField ID="hdCountGroups" runat="server" />
    <script type="text/javascript">
        function SelectAllItems(chk, list) {
            var l = document.querySelectorAll('[id$="_' + list + '"] input[type=checkbox]');
            for (var i = 0; i < l.length; i++) l[i].checked = chk.checked;
        }
    </script>
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        تردد پرسنل در یک روز خاص</h3>
    <uc:UcFilterMain ID="UcReportFilterMain1" runat="server" />
    <asp:Panel ID="panItems" runat="server">
        <table>
            <tr>
                <td><asp:Label ID="lbl4" runat="server" Text="نوع گزارش" AssociatedControlID="rblSelectItem" /></td>
                <td colspan="3"><asp:RadioButtonList ID="rblSelectItem" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rblSelectItem_SelectedIndexChanged">
                        <asp:ListItem Value="0" Text="بر اساس نوع تردد و شیفت" Selected="True" />
                        <asp:ListItem Value="1" Text="بر اساس ساعت و دستگاه" />
                    </asp:RadioButtonList></td>
            </tr>
            <tr>
                <td><asp:Label ID="lbl1" runat="server" Text="تاریخ" AssociatedControlID="DatePicker1" /></td>
                <td><zr:DatePicker ID="DatePicker1" runat="server" /></td>
                <td><asp:Label ID="lbl2" runat="server" Text="از ساعت" AssociatedControlID="txtSTime" Visible="false" />
                    <asp:TextBox ID="txtSTime" runat="server" Text="00:00" Width="50px" Enabled="false" /></td>
                <td><asp:Label ID="lbl3" runat="server" Text="تا ساعت" AssociatedControlID="txtETime" Visible="false" />
                    <asp:TextBox ID="txtETime" runat="server" Text="24:00" Width="50px" Enabled="false" /></td>
            </tr>
            <tr>
                <td><asp:Label ID="lbl5" runat="server" Text="انتخاب" /></td>
                <td colspan="3"><asp:Button ID="btnIoKind" runat="server" Text="نوع تردد" OnClick="btnIoKind_Click" />
                    <asp:Button ID="btnShift" runat="server" Text="شیفت" OnClick="btnShift_Click" />
                    <asp:Button ID="btnSelectDevice" runat="server" Text="دستگاه" Enabled="false" OnClick="btnSelectDevice_Click" /></td>
            </tr>
        </table>
    </asp:Panel>
    <asp:Panel ID="panIoKind" runat="server" Visible="false">
        <asp:CheckBoxList ID="chlIoKind" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Text="حاضر" Selected="True" />
            <asp:ListItem Text="خارج شده" Selected="True" />
            <asp:ListItem Text="غایب" Selected="True" />
            <asp:ListItem Text="مرخصی" Selected="True" />
            <asp:ListItem Text="ماموریت" Selected="True" />
        </asp:CheckBoxList>
    </asp:Panel>
    <asp:Panel ID="panShift" runat="server" Visible="false">
        <table>
            <tr>
                <td id="tdCheckedAllShift" runat="server"><input type="checkbox" id="chboxSelectAll" runat="server" checked="checked" onclick="SelectAllItems(this, 'chlbShift')" /> همه شیفت ها</td>
            </tr>
        </table>
        <asp:CheckBoxList ID="chlbShift" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <asp:Panel ID="panDevice" runat="server" Visible="false">
        <asp:CheckBoxList ID="chlbDevice" runat="server" RepeatColumns="4" />
    </asp:Panel>
    <asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
