<%@ Page Title="تردد سال های قبل" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="../TeldaNo/ReportsForm/frmOldTaradodReportSelectPerson.aspx.cs" Inherits="SeldaFen.ReportsForm.frmOldTaradodReportSelectPerson" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>تردد سال های قبل</h3>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:Button ID="btnSearch" runat="server" Text="جستجو" Visible="false" OnClick="btnSearch_Click" />
    <asp:Button ID="btnPostback" runat="server" Text="بازخوانی" CausesValidation="false" style="display:none" OnClick="btnPostback_Click" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" DataSourceID="ObjectDataSource1" AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
        <Columns>
            <asp:TemplateField HeaderText="تردد">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkShow" runat="server" Text="نمایش" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" Visible="false" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="تردد">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkShow" runat="server" Text="نمایش" CausesValidation="false" />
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
