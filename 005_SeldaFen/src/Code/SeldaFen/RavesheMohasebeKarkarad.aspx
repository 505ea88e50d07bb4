<%@ Page Title="روش محاسبه کارکرد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="RavesheMohasebeKarkarad.aspx.cs" Inherits="SeldaFen.RavesheMohasebeKarkarad" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSelectedEmpNo" runat="server" />
    <h3>روش محاسبه کارکرد</h3>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <table>
        <tr id="trUpdate2" runat="server">
            <td><asp:Button ID="btnAll" runat="server" Text="تغییر برای همه" CausesValidation="false" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" DataSourceID="ObjectDataSource1" AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="روش محاسبه کارکرد">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" CausesValidation="false" Text='<%# ConvertKarKardFix(Convert.ToInt32(Eval("FIX_KAR"))) %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="روش محاسبه کارکرد">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" CausesValidation="false" Text='<%# ConvertKarKardFix(Convert.ToInt32(Eval("FIX_KAR"))) %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" EnablePaging="true"
        SelectMethod="SelectPageByGroups" SelectCountMethod="SelectCountByGroup">
        <SelectParameters>
            <asp:SessionParameter Name="UserName" SessionField="UserName" Type="String" />
            <asp:SessionParameter Name="Groups" SessionField="SectionsNo" Type="String" />
            <asp:Parameter Name="IsCut" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="MySql" Type="String" DefaultValue=" and (Sys_Active=1 or Sys_Active=0) " ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
    تعداد: <asp:Label ID="lblCount" runat="server" />
</asp:Content>
