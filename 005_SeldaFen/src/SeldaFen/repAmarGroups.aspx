<%@ Page Title="آمار پرسنل بر اساس گروه" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="repAmarGroups.aspx.cs" Inherits="SeldaFen.repAmarGroups" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        آمار پرسنل بر اساس گروه</h3>
    <table>
        <tr>
            <td><asp:Label ID="lblDate" runat="server" Text="تاریخ" AssociatedControlID="dpDateS" /></td>
            <td><zr:DatePicker ID="dpDateS" runat="server" /></td>
            <td><asp:Button ID="btnShow" runat="server" Text="نمایش گزارش" OnClick="btnShow_Click" /></td>
        </tr>
    </table>
    <div>
        <asp:Label ID="lblMainHeader" runat="server" Font-Bold="true" /><br />
        <asp:Label ID="lblRepHeader" runat="server" />
        <asp:Literal ID="litMain" runat="server" />
        <asp:TextBox ID="txFooter" runat="server" Visible="false" Width="99%" />
    </div>
    <input type="button" id="btnPrint" runat="server" value="چاپ" onclick="window.print()" />
</asp:Content>
