<%@ Page Title="کارت های مجاز دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="allowCards.aspx.cs" Inherits="SeldaFen.Hardware.allowCards" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>کارت های مجاز دستگاه</h3>
    <asp:HiddenField ID="hdCode" runat="server" />
    <asp:HiddenField ID="IsSearch" runat="server" />
    <asp:HiddenField ID="hdCodeS" runat="server" />
    <asp:HiddenField ID="IsSearchS" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="Label3" runat="server" Text="واحد:" /></td>
            <td>
                <asp:DropDownList ID="cmbSections" runat="server" />
                <asp:Button ID="btnShow" runat="server" Text="نمایش" OnClick="btnShow_Click" />
                <asp:CheckBox ID="chkShowIsCut" runat="server" Text="نمایش قطع همکاری شده ها" AutoPostBack="true" OnCheckedChanged="chkShowIsCut_CheckedChanged" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="شماره دستگاه:" /></td>
            <td>
                <asp:TextBox ID="txtDEVICENO" runat="server" />
                <asp:Button ID="btnSelectChannel" runat="server" Text="انتخاب دستگاه" />
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="جستجوی پرسنل:" /></td>
            <td><asp:Button ID="btnSearch" runat="server" Text="جستجو" /></td>
        </tr>
    </table>
    <table>
        <tr>
            <td valign="top">
                <asp:Panel ID="pnlWithFingerPrint" runat="server">
                    <asp:GridView ID="gdvAllowCards" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" EmptyDataText="اطلاعاتی وجود ندارد" AllowPaging="true" PageSize="20" OnPageIndexChanging="gdvAllowCards_PageIndexChanging">
                        <Columns>
                            <asp:TemplateField HeaderText="انتخاب">
                                <ItemTemplate>
                                    <asp:CheckBox ID="chkSelect" runat="server" />
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="شماره کارت">
                                <ItemTemplate><%# Eval("EMP_NO") %></ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="FullName" HeaderText="نام و نام خانوادگی" />
                            <asp:TemplateField HeaderText="المثنی">
                                <ItemTemplate><%# Eval("ALMOSANNA") %></ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="واحد">
                                <ItemTemplate><%# Eval("SEC_NO") %></ItemTemplate>
                            </asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
            </td>
            <td valign="middle">
                <asp:ImageButton ID="imgbtnTwoLeft" runat="server" AlternateText="همه &lt;&lt;" ToolTip="انتقال همه" OnClick="imgbtnTwoLeft_Click" /><br />
                <asp:ImageButton ID="imgbtnOneLeft" runat="server" AlternateText="انتخاب شده ها &lt;" ToolTip="انتقال انتخاب شده ها" OnClick="imgbtnOneLeft_Click" /><br />
                <asp:ImageButton ID="imgbtnOneRight" runat="server" AlternateText="&gt; انتخاب شده ها" ToolTip="بازگرداندن انتخاب شده ها" OnClick="imgbtnOneRight_Click" /><br />
                <asp:ImageButton ID="imgbtnTwoRight" runat="server" AlternateText="&gt;&gt; همه" ToolTip="بازگرداندن همه" OnClick="imgbtnTwoRight_Click" />
            </td>
            <td valign="top">
                <asp:Panel ID="pnlWithoutFingerPrint" runat="server">
                    <asp:GridView ID="gdvNotAllowCards" runat="server" AutoGenerateColumns="false" DataKeyNames="CARDNO" EmptyDataText="اطلاعاتی وجود ندارد" AllowPaging="true" PageSize="20" OnPageIndexChanging="gdvNotAllowCards_PageIndexChanging">
                        <Columns>
                            <asp:TemplateField HeaderText="انتخاب">
                                <ItemTemplate>
                                    <asp:CheckBox ID="chkSelect" runat="server" />
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="شماره کارت">
                                <ItemTemplate><%# Eval("CARDNO") %></ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="FullName" HeaderText="نام و نام خانوادگی" />
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
            </td>
        </tr>
    </table>
    <asp:Button ID="btnSendAllow" runat="server" Text="ارسال مجازها" OnClick="btnSendAllow_Click" />
    <asp:Button ID="btnSendNotAllow" runat="server" Text="ارسال غیر مجازها" OnClick="btnSendNotAllow_Click" />
    <asp:Button ID="btnDeleteAll" runat="server" Text="حذف همه از دستگاه" OnClick="btnDeleteAll_Click" OnClientClick="return confirm('همه کارت های مجاز دستگاه حذف شوند؟');" />
    <asp:Button ID="btnCopy" runat="server" Text="کپی به دستگاه های دیگر" OnClick="btnCopy_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
