<%@ Page Title="زمان های آژیر" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="../_.../AZHIRSTIMES.aspx.cs" Inherits="SeldaFen.Hardware.AZHIRSTIMES" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>زمان های آژیر</h3>
    <asp:HiddenField ID="hdCode" runat="server" />
    <asp:HiddenField ID="IsSearch" runat="server" />
    <asp:HiddenField ID="hdTabPage" runat="server" />
    <table>
        <tr>
            <td><asp:Label ID="Label71" runat="server" Text="شماره دستگاه:" /></td>
            <td>
                <asp:TextBox ID="txtDEVICENO" runat="server" />
                <asp:Button ID="btnSelectChannel" runat="server" Text="انتخاب دستگاه" />
            </td>
        </tr>
    </table>
    <table>
        <tr>
            <th colspan="3">شنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label3" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label5" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label6" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label7" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label8" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label9" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label10" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_1" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">یکشنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label11" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label12" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label13" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label14" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label15" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label16" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label17" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label18" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label19" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label20" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_2" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">دوشنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label21" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label22" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label23" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label24" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label25" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label26" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label27" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label28" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label29" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label30" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_3" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">سه شنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label31" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label32" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label33" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label34" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label35" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label36" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label37" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label38" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label39" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label40" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_4" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">چهارشنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label41" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label42" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label43" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label44" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label45" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label46" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label47" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label48" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label49" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label50" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_5" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">پنجشنبه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label51" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label52" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label53" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label54" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label55" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label56" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label57" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label58" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label59" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label60" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_6" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <th colspan="3">جمعه</th>
        </tr>
        <tr>
            <th></th>
            <th>ساعت</th>
            <th>مدت (دقیقه:ثانیه)</th>
        </tr>
        <tr>
            <td><asp:Label ID="Label61" runat="server" Text="آژیر 1" /></td>
            <td><asp:TextBox ID="txtAzhTm1_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL1_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label62" runat="server" Text="آژیر 2" /></td>
            <td><asp:TextBox ID="txtAzhTm2_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL2_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label63" runat="server" Text="آژیر 3" /></td>
            <td><asp:TextBox ID="txtAzhTm3_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL3_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label64" runat="server" Text="آژیر 4" /></td>
            <td><asp:TextBox ID="txtAzhTm4_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL4_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label65" runat="server" Text="آژیر 5" /></td>
            <td><asp:TextBox ID="txtAzhTm5_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL5_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label66" runat="server" Text="آژیر 6" /></td>
            <td><asp:TextBox ID="txtAzhTm6_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL6_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label67" runat="server" Text="آژیر 7" /></td>
            <td><asp:TextBox ID="txtAzhTm7_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL7_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label68" runat="server" Text="آژیر 8" /></td>
            <td><asp:TextBox ID="txtAzhTm8_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL8_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label69" runat="server" Text="آژیر 9" /></td>
            <td><asp:TextBox ID="txtAzhTm9_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL9_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label70" runat="server" Text="آژیر 10" /></td>
            <td><asp:TextBox ID="txtAzhTm10_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
            <td><asp:TextBox ID="txtAzhL10_7" runat="server" Text="00:00" MaxLength="5" Columns="5" /></td>
        </tr>
    </table>
    <asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" />
    <asp:Button ID="btnDeleteAll" runat="server" Text="حذف همه از دستگاه" OnClick="btnDeleteAll_Click" OnClientClick="return confirm('زمان های آژیر دستگاه حذف شوند؟');" />
    <asp:Button ID="btnSend" runat="server" Text="ارسال به دستگاه" OnClick="btnSend_Click" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
