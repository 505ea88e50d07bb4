<%@ Page Title="پرسنل قطع همکاری شده" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="WebTelbeVia/EmployeesCutList.aspx.cs" Inherits="SeldaFen.EmployeesCutList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>پرسنل قطع همکاری شده</h3>
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <div>تعداد: <asp:Label ID="lblCount" runat="server" /></div>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" DataKeyNames="EMP_NO"
        AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="تغییر وضعیت">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkSelect" runat="server" Text="تغییر وضعیت" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:TemplateField HeaderText="تاریخ استخدام">
                <ItemTemplate><%# Eval("EMP_DATE") == null ? "" : GetPersianDate((DateTime)Eval("EMP_DATE")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="CUT_REASON" HeaderText="علت قطع همکاری" />
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" Visible="false" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="تغییر وضعیت">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkSelect" runat="server" Text="تغییر وضعیت" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:TemplateField HeaderText="تاریخ استخدام">
                <ItemTemplate><%# Eval("EMP_DATE") == null ? "" : GetPersianDate((DateTime)Eval("EMP_DATE")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="CUT_REASON" HeaderText="علت قطع همکاری" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="SelectPageByGroups"
        SelectCountMethod="SelectCountByGroup" EnablePaging="true" StartRowIndexParameterName="startRowIndex" MaximumRowsParameterName="maximumRows">
        <SelectParameters>
            <asp:SessionParameter Name="UserName" SessionField="UserName" Type="String" />
            <asp:SessionParameter Name="Groups" SessionField="SectionsNo" Type="String" />
            <asp:Parameter Name="IsCut" Type="Int32" DefaultValue="1" />
            <asp:Parameter Name="MySql" Type="String" DefaultValue=" and (Sys_Active=1 or Sys_Active=0) " ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
