<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UCTabReportFilter.ascx.cs" Inherits="SeldaFen.UserControls.UCTabReportFilter" %>
<%-- same folder: a control registered in Web.config cannot be used here under its Web.config prefix --%>
<%@ Register Src="~/UserControls/UcMessageBox.ascx" TagPrefix="local" TagName="UcMessageBox" %>
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <ul class="tabs">
            <li>پرسنل</li>
            <li>قسمت ها</li>
            <li>محدوده</li>
            <li>نوع استخدام</li>
            <li id="liGRP" runat="server"><asp:Label ID="lblGRP" runat="server" /></li>
        </ul>
        <asp:Panel ID="pnlUsers" runat="server">
            شماره کارت <zr:TextBox ID="txtEmpNo" runat="server" />
            نام خانوادگی <zr:TextBox ID="txtFamil" runat="server" />
            نام <zr:TextBox ID="txtName" runat="server" />
            <asp:Panel ID="pnlMainUser" runat="server" ScrollBars="Auto" Height="220px">
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Emp_No">
                    <Columns>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:CheckBox ID="chkSelect" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
                        <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
                        <asp:BoundField DataField="Name" HeaderText="نام" />
                        <asp:BoundField DataField="Family" HeaderText="نام خانوادگی" />
                    </Columns>
                </asp:GridView>
            </asp:Panel>
            <asp:HiddenField ID="HiddenField1" runat="server" />
            <asp:Button ID="btnChkAll" runat="server" Text="همه گروه ها" OnClick="btnChkAll_Click" />
            <asp:Button ID="btnGridAll" runat="server" Text="انتخاب همه" OnClick="btnGridAll_Click" />
        </asp:Panel>
        <asp:Label ID="lblAll" runat="server" Text="قسمت ها" />
        <asp:Panel ID="pnlGroup" runat="server" ScrollBars="Auto" Height="160px">
            <asp:CheckBoxList ID="chkGroupList" runat="server" RepeatColumns="3" />
        </asp:Panel>
        <asp:Button ID="btnGroupOk" runat="server" Text="تایید" />
        <local:UcMessageBox ID="UcMsg2" runat="server" />
        <asp:Label ID="lblFrom" runat="server" Text="از شماره" AssociatedControlID="txtFrom" />
        <zr:TextBox ID="txtFrom" runat="server" />
        <asp:Label ID="lblTo" runat="server" Text="تا شماره" AssociatedControlID="txtTo" />
        <zr:TextBox ID="txtTo" runat="server" />
        <asp:Button ID="btnFromTo" runat="server" Text="تایید" />
        <local:UcMessageBox ID="UcMsg3" runat="server" />
        <asp:Panel ID="pnlEmpType" runat="server" GroupingText="نوع استخدام">
            <asp:CheckBoxList ID="chkEmployeeType" runat="server" RepeatColumns="3" />
        </asp:Panel>
        <asp:Panel ID="pnlGrp_4" runat="server" GroupingText="گروه های خاص">
            <asp:CheckBoxList ID="chkGrp_4" runat="server" RepeatColumns="3" />
        </asp:Panel>
    </ContentTemplate>
</asp:UpdatePanel>
