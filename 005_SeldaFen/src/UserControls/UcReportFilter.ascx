<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UcReportFilter.ascx.cs" Inherits="SeldaFen.UserControls.UcReportFilter" %>
<%-- same folder: a control registered in Web.config cannot be used here under its Web.config prefix --%>
<%@ Register Src="~/UserControls/UcMessageBox.ascx" TagPrefix="local" TagName="UcMessageBox" %>
<asp:HiddenField ID="hdGroupCount" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:Panel ID="pnlSelect" runat="server">
            <asp:RadioButton ID="rdSelectEmployee" runat="server" GroupName="UcReportFilterSelect" Text="انتخاب پرسنل" Checked="true" AutoPostBack="true" OnCheckedChanged="rdSelectEmployee_CheckedChanged" />
            <asp:RadioButton ID="rdSelectGroup" runat="server" GroupName="UcReportFilterSelect" Text="انتخاب گروه" AutoPostBack="true" OnCheckedChanged="rdSelectGroup_CheckedChanged" />
            <asp:RadioButton ID="rdbPeriod" runat="server" GroupName="UcReportFilterSelect" Text="محدوده شماره کارت" AutoPostBack="true" OnCheckedChanged="rdbPeriod_CheckedChanged" />
        </asp:Panel>
        <table class="filter">
            <tr id="trSelectEmployee" runat="server">
                <td>
                    <asp:Panel ID="pnlUsers" runat="server">
                        <asp:Panel ID="pnlMainUser" runat="server" ScrollBars="Auto" Height="220px">
                            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" DataSourceID="ObjectDataSource1"
                                AllowPaging="true" PageSize="10" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                <Columns>
                                    <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
                                    <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
                                    <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
                                    <asp:BoundField DataField="NAME" HeaderText="نام" />
                                    <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
                                </Columns>
                            </asp:GridView>
                            <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="EMPLOYEE_GetAll" />
                        </asp:Panel>
                        <asp:HiddenField ID="HiddenField1" runat="server" />
                        <local:UcMessageBox ID="UcMsg1" runat="server" />
                        <asp:Button ID="Button4" runat="server" Text="تایید" OnClick="Button4_Click" />
                    </asp:Panel>
                </td>
            </tr>
            <tr id="trSelectGroup" runat="server">
                <td>
                    <asp:Panel ID="pnlGroup" runat="server" ScrollBars="Auto" Height="160px">
                        <asp:CheckBoxList ID="chkGroupList" runat="server" RepeatColumns="3" />
                    </asp:Panel>
                    <local:UcMessageBox ID="UcMessageBox1" runat="server" />
                    <asp:Button ID="btnGroupOk" runat="server" Text="تایید" OnClick="btnGroupOk_Click" />
                </td>
            </tr>
            <tr id="trPeriod" runat="server">
                <td>
                    <asp:Label ID="lblFrom" runat="server" Text="از شماره" AssociatedControlID="txtFrom" />
                    <zr:TextBox ID="txtFrom" runat="server" />
                    <asp:Label ID="lblTo" runat="server" Text="تا شماره" AssociatedControlID="txtTo" />
                    <zr:TextBox ID="txtTo" runat="server" />
                    <local:UcMessageBox ID="UcMessageBox2" runat="server" />
                    <asp:Button ID="btnPriodOK" runat="server" Text="تایید" OnClick="btnPriodOK_Click" />
                </td>
            </tr>
        </table>
        <asp:Label ID="lblReportOrder" runat="server" Text="ترتیب گزارش" AssociatedControlID="drpRoprtOrder" />
        <asp:DropDownList ID="drpRoprtOrder" runat="server">
            <asp:ListItem Value="0" Text="شماره کارت" />
            <asp:ListItem Value="1" Text="شماره پرسنلی" />
            <asp:ListItem Value="2" Text="نام خانوادگی" />
        </asp:DropDownList>
    </ContentTemplate>
</asp:UpdatePanel>
