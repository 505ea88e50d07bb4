<%@ Page Title="کارکرد دستی ماه جاری" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../Source/BraroNia_Kara.UI/KarkardDastiListCurrentMount.aspx.cs" Inherits="SeldaFen.KarkardDastiListCurrentMount" %>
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
    <div>تعداد: <asp:Label ID="lblCount" runat="server" /></div>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Button ID="btnOk" runat="server" Text="انتخاب" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PRSNT" HeaderText="حضور" />
        </Columns>
    </asp:GridView>
</asp:Content>
