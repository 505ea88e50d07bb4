<%@ Page Title="جستجوی پرسنل" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="false" CodeBehind="../GalveTro/SeldaFen/OldKarkerdSearch.aspx.cs" Inherits="SeldaFen.OldKarkerdSearch" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function okClick(empNo) {
            var w = window.opener;
            if (w && !w.closed) {
                w.document.getElementById('ctl00_CPMain_hdEmp_No').value = empNo;
                w.document.getElementById('ctl00_CPMain_hdSearch').value = '1';
                w.document.forms[0].submit();
            }
            window.close();
            return false;
        }
    </script>
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>جستجوی پرسنل</h3>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <div>
        تعداد: <asp:Label ID="lblCount" runat="server" />
        <asp:Button ID="btnPostback" runat="server" Text="بازخوانی" OnClick="btnPostback_Click" />
        <asp:Button ID="btnSearch" runat="server" Text="جستجو" OnClick="btnSearch_Click" style="display:none" />
    </div>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="SelectPageByGroupsForOldKarkerd" SelectCountMethod="SelectCountByGroup" EnablePaging="true" StartRowIndexParameterName="startRowIndex" MaximumRowsParameterName="maximumRows">
        <SelectParameters>
            <asp:SessionParameter Name="UserName" SessionField="UserName" Type="String" />
            <asp:SessionParameter Name="Groups" SessionField="SectionsNo" Type="String" />
            <asp:Parameter Name="MySql" Type="String" DefaultValue=" and EMP_Type &lt;&gt; 3 " ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" DataKeyNames="EMP_NO" AllowPaging="true" PageSize="15" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Button ID="btnOk" runat="server" Text="انتخاب" />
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
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Button ID="btnOk" runat="server" Text="انتخاب" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
</asp:Content>
