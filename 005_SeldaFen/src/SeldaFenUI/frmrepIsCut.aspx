<%@ Page Title="پرسنل قطع کار شده" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="frmrepIsCut.aspx.cs" Inherits="SeldaFen.frmrepIsCut" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <asp:HiddenField ID="hdRepID" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        پرسنل قطع کار شده</h3>
    <table>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="از تاریخ" AssociatedControlID="dpDateS" /></td>
            <td><zr:DatePicker ID="dpDateS" runat="server" /></td>
            <td><asp:Label ID="Label2" runat="server" Text="تا تاریخ" AssociatedControlID="dpDateE" /></td>
            <td><zr:DatePicker ID="dpDateE" runat="server" /></td>
            <td><asp:Button ID="btnView" runat="server" Text="نمایش گزارش" OnClick="btnView_Click" /></td>
        </tr>
    </table>
    <asp:Panel ID="panReport" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
