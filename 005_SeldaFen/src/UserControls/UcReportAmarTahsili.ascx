<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UcReportAmarTahsili.ascx.cs" Inherits="SeldaFen.UserControls.UcReportAmarTahsili" %>
<asp:Panel ID="pnlEmployeeType" runat="server" GroupingText="نوع استخدام">
    <asp:Label ID="Label2" runat="server" Text="همه" AssociatedControlID="chkEmployeeType" />
    <input type="checkbox" id="Checkbox1" runat="server" checked="checked"
        onclick="var l=document.getElementById('<%= chkEmployeeType.ClientID %>').getElementsByTagName('input');for(var i=0;i&lt;l.length;i++)l[i].checked=this.checked;" />
    <asp:CheckBoxList ID="chkEmployeeType" runat="server" RepeatColumns="3" />
</asp:Panel>
