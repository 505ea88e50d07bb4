<%@ Page Title="گزارش انتخابی پرسنل" Language="C#" MasterPageFile="~/SeldaFen/Reports/Report.master" AutoEventWireup="true" CodeBehind="RepEntekhabiPersonel.aspx.cs" Inherits="SeldaFen.RepEntekhabiPersonel" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:ScriptManager ID="myScriptManager" runat="server" />
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdFiterShowType" runat="server" />
    <h3><asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/Styles/back.png" AlternateText="بازگشت" OnClientClick="history.back(); return false;" />
        گزارش انتخابی پرسنل</h3>
    <uc:UCFilterPersonelli ID="UCFilterPersonelli1" runat="server" />
    <asp:Button ID="btnShow" runat="server" Text="نمایش گزارش" OnClick="btnShow_Click" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Panel ID="Panel1" runat="server" Visible="false">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
