<%@ Page Title="درصد نوبت کاری" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="DarsadNobatKari.aspx.cs" Inherits="SeldaFen.DarsadNobatKari" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSelectedEmpNo" runat="server" />
    <h3>درصد نوبت کاری</h3>
    <table class="form">
        <tr id="trUpdate2" runat="server">
            <td><asp:Button ID="btnAll" runat="server" Text="تغییر درصد نوبت کاری همه" CausesValidation="false" /></td>
        </tr>
    </table>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" DataKeyNames="EMP_NO"
        AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="ویرایش">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:TemplateField HeaderText="درصد نوبت کاری">
                <ItemTemplate><%# ConvertDarsadNobatKari((float)Eval("NBAT_PRSNT")) %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="ویرایش">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:TemplateField HeaderText="درصد نوبت کاری">
                <ItemTemplate><%# ConvertDarsadNobatKari((float)Eval("NBAT_PRSNT")) %></ItemTemplate>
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
    تعداد: <asp:Label ID="lblCount" runat="server" />
</asp:Content>
