<%@ Page Title="فعال و غیر فعال کردن پرسنل" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="EmployeeIsActiveList.aspx.cs" Inherits="SeldaFen.EmployeeIsActiveList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>فعال و غیر فعال کردن پرسنل</h3>
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:Button ID="btnSearch" runat="server" Text="جستجو" Visible="false" OnClick="btnSearch_Click" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" DataKeyNames="EMP_NO"
        AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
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
            <asp:TemplateField HeaderText="وضعیت">
                <ItemTemplate><%# GetActiveDisActive((bool)Eval("SYS_ACTIVE")) %></ItemTemplate>
            </asp:TemplateField>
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
            <asp:TemplateField HeaderText="وضعیت">
                <ItemTemplate><%# GetActiveDisActive((bool)Eval("SYS_ACTIVE")) %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="SelectPageByGroups"
        SelectCountMethod="SelectCountByGroup" EnablePaging="true" StartRowIndexParameterName="startRowIndex" MaximumRowsParameterName="maximumRows">
        <SelectParameters>
            <asp:SessionParameter Name="UserName" SessionField="UserName" Type="String" />
            <asp:SessionParameter Name="Groups" SessionField="SectionsNo" Type="String" />
            <asp:Parameter Name="IsCut" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="MySql" Type="String" DefaultValue=" and (Sys_Active=1 or Sys_Active=0) " ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <div>تعداد: <asp:Label ID="lblCount" runat="server" /></div>
    <asp:Button ID="btnPostback" runat="server" Text="بازخوانی" CausesValidation="false" style="display:none" OnClick="btnPostback_Click" />
</asp:Content>
