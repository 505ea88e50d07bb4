<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UsersTimes.ascx.cs" Inherits="SeldaFen.UserControls.UserTimes" %>
<asp:GridView ID="gridView" runat="server" EmptyDataText="زمانی تعریف نشده است" />
