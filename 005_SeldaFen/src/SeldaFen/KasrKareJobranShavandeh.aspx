<%@ Page Title="کسر کار جبران شونده" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="KasrKareJobranShavandeh.aspx.cs" Inherits="SeldaFen.KasrKareJobranShavandeh" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSelectedEmpNo" runat="server" />
    <h3>کسر کار جبران شونده</h3>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <table>
        <tr id="trUpdate2" runat="server">
            <td>
                <asp:Button ID="btnAllMount" runat="server" Text="کسر کار ماهانه همه" CausesValidation="false" />
                <asp:Button ID="btnAllDay" runat="server" Text="کسر کار روزانه همه" CausesValidation="false" />
            </td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" DataSourceID="ObjectDataSource1" AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:TemplateField HeaderText="نام و نام خانوادگی">
                <ItemTemplate><%# Eval("NAME") %> <%# Eval("FAMILY") %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="کسر کار ماهانه">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkKasrKar" runat="server" CausesValidation="false" Text='<%# IntToTimeString_Three((Eval("KASR_KAR") ?? 0).ToString()) %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="کسر کار روزانه">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkRKasrKar" runat="server" CausesValidation="false" Text='<%# IntToTimeString(Eval("RKASR_KAR").ToString()) %>' />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:TemplateField HeaderText="نام و نام خانوادگی">
                <ItemTemplate><%# Eval("NAME") %> <%# Eval("FAMILY") %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="کسر کار ماهانه">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkKasrKar" runat="server" CausesValidation="false" Text='<%# IntToTimeString_Three((Eval("KASR_KAR") ?? 0).ToString()) %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="کسر کار روزانه">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkRKasrKar" runat="server" CausesValidation="false" Text='<%# IntToTimeString(Eval("RKASR_KAR").ToString()) %>' />
                </ItemTemplate>
            </asp:TemplateField>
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
