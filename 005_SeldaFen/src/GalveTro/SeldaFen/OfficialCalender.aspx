<%@ Page Title="تقویم رسمی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="OfficialCalender.aspx.cs" Inherits="SeldaFen.OfficialCalender" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تقویم رسمی</h3>
    <div>روزهای ماه های سال جاری: 1 روز کاری، 2 تعطیل رسمی، 3 تعطیل</div>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="odsCalen" DataKeyNames="YEAR_,MONTH_" AutoGenerateColumns="false" AutoGenerateEditButton="true" OnRowUpdating="GridView1_RowUpdating">
        <Columns>
            <asp:BoundField DataField="MONTH_" HeaderText="ماه" ReadOnly="true" />
            <asp:BoundField DataField="D1" HeaderText="1" ControlStyle-Width="20" />
            <asp:BoundField DataField="D2" HeaderText="2" ControlStyle-Width="20" />
            <asp:BoundField DataField="D3" HeaderText="3" ControlStyle-Width="20" />
            <asp:BoundField DataField="D4" HeaderText="4" ControlStyle-Width="20" />
            <asp:BoundField DataField="D5" HeaderText="5" ControlStyle-Width="20" />
            <asp:BoundField DataField="D6" HeaderText="6" ControlStyle-Width="20" />
            <asp:BoundField DataField="D7" HeaderText="7" ControlStyle-Width="20" />
            <asp:BoundField DataField="D8" HeaderText="8" ControlStyle-Width="20" />
            <asp:BoundField DataField="D9" HeaderText="9" ControlStyle-Width="20" />
            <asp:BoundField DataField="D10" HeaderText="10" ControlStyle-Width="20" />
            <asp:BoundField DataField="D11" HeaderText="11" ControlStyle-Width="20" />
            <asp:BoundField DataField="D12" HeaderText="12" ControlStyle-Width="20" />
            <asp:BoundField DataField="D13" HeaderText="13" ControlStyle-Width="20" />
            <asp:BoundField DataField="D14" HeaderText="14" ControlStyle-Width="20" />
            <asp:BoundField DataField="D15" HeaderText="15" ControlStyle-Width="20" />
            <asp:BoundField DataField="D16" HeaderText="16" ControlStyle-Width="20" />
            <asp:BoundField DataField="D17" HeaderText="17" ControlStyle-Width="20" />
            <asp:BoundField DataField="D18" HeaderText="18" ControlStyle-Width="20" />
            <asp:BoundField DataField="D19" HeaderText="19" ControlStyle-Width="20" />
            <asp:BoundField DataField="D20" HeaderText="20" ControlStyle-Width="20" />
            <asp:BoundField DataField="D21" HeaderText="21" ControlStyle-Width="20" />
            <asp:BoundField DataField="D22" HeaderText="22" ControlStyle-Width="20" />
            <asp:BoundField DataField="D23" HeaderText="23" ControlStyle-Width="20" />
            <asp:BoundField DataField="D24" HeaderText="24" ControlStyle-Width="20" />
            <asp:BoundField DataField="D25" HeaderText="25" ControlStyle-Width="20" />
            <asp:BoundField DataField="D26" HeaderText="26" ControlStyle-Width="20" />
            <asp:BoundField DataField="D27" HeaderText="27" ControlStyle-Width="20" />
            <asp:BoundField DataField="D28" HeaderText="28" ControlStyle-Width="20" />
            <asp:BoundField DataField="D29" HeaderText="29" ControlStyle-Width="20" />
            <asp:BoundField DataField="D30" HeaderText="30" ControlStyle-Width="20" />
            <asp:BoundField DataField="D31" HeaderText="31" ControlStyle-Width="20" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="odsCalen" runat="server" TypeName="Core.CoreProvider" DataObjectTypeName="Core.CALEN" SelectMethod="GetCalenByYear" UpdateMethod="CalenUpdate">
        <SelectParameters>
            <asp:ControlParameter Name="Year_" ControlID="lblCurrentYearX" PropertyName="Text" Type="Int32" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <uc:Solarcalendar ID="Solarcalendar1" runat="server" />
</asp:Content>
