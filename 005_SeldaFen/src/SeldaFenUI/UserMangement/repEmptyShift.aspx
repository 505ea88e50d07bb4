<%@ Page Title="فرم خالی ماهانه" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="repEmptyShift.aspx.cs" Inherits="SeldaFen.repEmptyShift" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckStatus ID="CheckStatus1" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:ImageButton ID="btnBack" runat="server" AlternateText="بازگشت" PostBackUrl="~/Default.aspx" CausesValidation="false" />
    <asp:Panel ID="panReport" runat="server">
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" />
    </asp:Panel>
</asp:Content>
