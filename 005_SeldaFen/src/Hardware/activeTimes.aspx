<%@ Page Title="زمان های فعال دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../Web_zaltavel_codes/Website/Hardware/activeTimes.aspx.cs" Inherits="SeldaFen.Hardware.activeTimes" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>زمان های فعال دستگاه</h3>
    <asp:HiddenField ID="hdCode" runat="server" />
    <asp:HiddenField ID="IsSearch" runat="server" />
    <asp:HiddenField ID="hdTabPage" runat="server" />
    <table>
        <tr>
            <td>شماره دستگاه:</td>
            <td>
                <asp:TextBox ID="txtDEVICENO" runat="server" />
                <asp:Button ID="btnSelectChannel" runat="server" Text="انتخاب دستگاه" />
            </td>
        </tr>
    </table>
    <table>
        <tr>
            <th></th>
            <th>بازه 1</th>
            <th>بازه 2</th>
            <th>بازه 3</th>
            <th>بازه 4</th>
            <th>بازه 5</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="شنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="شنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label3" runat="server" Text="یکشنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="یکشنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label5" runat="server" Text="دوشنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label6" runat="server" Text="دوشنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label7" runat="server" Text="سه شنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label8" runat="server" Text="سه شنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label9" runat="server" Text="چهارشنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label10" runat="server" Text="چهارشنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label11" runat="server" Text="پنجشنبه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label12" runat="server" Text="پنجشنبه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label13" runat="server" Text="جمعه - شروع" /></td>
            <td><asp:TextBox ID="txtStart1_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart2_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart3_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart4_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStart5_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label14" runat="server" Text="جمعه - پایان" /></td>
            <td><asp:TextBox ID="txtStop1_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop2_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop3_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop4_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtStop5_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
    </table>
    <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
    <asp:Button ID="btnDeleteAll" runat="server" Text="حذف همه از دستگاه" OnClick="btnDeleteAll_Click" OnClientClick="return confirm('زمان های فعال دستگاه حذف شوند؟');" />
    <asp:Button ID="btnSend" runat="server" Text="ارسال به دستگاه" OnClick="btnSend_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
