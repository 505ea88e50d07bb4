<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCEmplouyeeSelected.ascx.cs" Inherits="SeldaFen.UserControls.UCEmplouyeeSelected" %>
<asp:Panel ID="Panel1" runat="server" ScrollBars="Auto" Height="300px">
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" EmptyDataText="پرسنلی انتخاب نشده است" OnSelectedIndexChanged="GridView2_SelectedIndexChanged">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="حذف از لیست" />
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
</asp:Panel>
