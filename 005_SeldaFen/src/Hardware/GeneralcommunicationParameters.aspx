<%@ Page Title="پارامترهای عمومی ارتباط" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="GeneralcommunicationParameters.aspx.cs" Inherits="SeldaFen.Hardware.GeneralcommunicationParameters" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>پارامترهای عمومی ارتباط</h3>
    <table>
        <tr>
            <td colspan="2"><asp:CheckBox ID="chboxNotDeleteMem" runat="server" Text="عدم پاک شدن حافظه دستگاه" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:CheckBox ID="chboxPersNotSave" runat="server" Text="عدم ذخیره اطلاعات پرسنل" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labMaxRetry" runat="server" Text="حداکثر تکرار:" /></td>
            <td><asp:TextBox ID="txtMaxRetry" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="labBlklen" runat="server" Text="طول بلوک:" /></td>
            <td><asp:TextBox ID="txtBlklen" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Button ID="btnSave" runat="server" Text="ذخیره" OnClick="btnSave_Click" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
