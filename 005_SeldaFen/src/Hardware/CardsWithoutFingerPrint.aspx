<%@ Page Title="کارت های بدون اثر انگشت" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../SeldaFen/ManagenetHardware/CardsWithoutFingerPrint.aspx.cs" Inherits="SeldaFen.Hardware.CardsWithoutFingerPrint" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>کارت های بدون اثر انگشت</h3>
    <asp:HiddenField ID="hdCode" runat="server" />
    <asp:HiddenField ID="IsSearch" runat="server" />
    <asp:HiddenField ID="hdCodeS" runat="server" />
    <asp:HiddenField ID="IsSearchS" runat="server" />
    <table>
        <tr>
            <td>شماره دستگاه:</td>
            <td>
                <asp:TextBox ID="txtWOFNG_DEVICENO" runat="server" />
                <asp:Button ID="btnSelectChannel" runat="server" Text="انتخاب دستگاه" />
            </td>
        </tr>
        <tr>
            <td>جستجوی پرسنل:</td>
            <td><asp:Button ID="btnSearch" runat="server" Text="جستجو" /></td>
        </tr>
    </table>
    <table>
        <tr>
            <td valign="top">
                <asp:GridView ID="gdvWithFingerPrint" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" EmptyDataText="اطلاعاتی وجود ندارد" AllowPaging="true" PageSize="20" OnPageIndexChanging="gdvWithFingerPrint_PageIndexChanging">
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
                    </Columns>
                </asp:GridView>
            </td>
            <td valign="middle">
                <asp:ImageButton ID="imgbtnTwoLeft" runat="server" AlternateText="همه &lt;&lt;" ToolTip="انتقال همه" OnClick="imgbtnTwoLeft_Click" /><br />
                <asp:ImageButton ID="imgbtnOneLeft" runat="server" AlternateText="انتخاب شده ها &lt;" ToolTip="انتقال انتخاب شده ها" OnClick="imgbtnOneLeft_Click" /><br />
                <asp:ImageButton ID="imgbtnOneRight" runat="server" AlternateText="&gt; انتخاب شده ها" ToolTip="بازگرداندن انتخاب شده ها" OnClick="imgbtnOneRight_Click" /><br />
                <asp:ImageButton ID="imgbtnTwoRight" runat="server" AlternateText="&gt;&gt; همه" ToolTip="بازگرداندن همه" OnClick="imgbtnTwoRight_Click" />
            </td>
            <td valign="top">
                <asp:GridView ID="gdvWithoutFingerPrint" runat="server" AutoGenerateColumns="false" DataKeyNames="WOFNG_CARD" EmptyDataText="اطلاعاتی وجود ندارد" AllowPaging="true" PageSize="20" OnPageIndexChanging="gdvWithoutFingerPrint_PageIndexChanging">
                    <Columns>
                        <asp:TemplateField HeaderText="انتخاب">
                            <ItemTemplate>
                                <asp:CheckBox ID="chkSelect" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="شماره کارت">
                            <ItemTemplate><%# Eval("WOFNG_CARD") %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="FullName" HeaderText="نام و نام خانوادگی" />
                        <asp:BoundField DataField="WOFNG_PASSWORD" HeaderText="رمز" />
                    </Columns>
                </asp:GridView>
            </td>
        </tr>
    </table>
    <table id="TBL_Show" runat="server" visible="false">
        <tr>
            <td>رمز عبور:</td>
            <td><asp:TextBox ID="txtPassword" runat="server" MaxLength="4" /></td>
            <td>
                <asp:Button ID="BtnOk" runat="server" Text="تایید" OnClick="BtnOk_Click" />
                <asp:Button ID="BtnCancel" runat="server" Text="انصراف" OnClick="BtnCancel_Click" />
            </td>
        </tr>
    </table>
    <asp:Button ID="btnSend" runat="server" Text="ارسال به دستگاه" OnClick="btnSend_Click" />
    <asp:Button ID="btnDeleteAll" runat="server" Text="حذف همه از دستگاه" OnClick="btnDeleteAll_Click" OnClientClick="return confirm('همه کارت های بدون اثر انگشت دستگاه حذف شوند؟');" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
