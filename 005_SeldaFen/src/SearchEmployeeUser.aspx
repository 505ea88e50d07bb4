<%@ Page Title="جستجوی پرسنل" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="SeldaFenUI/SELDAFENUI/UserControls/SearchEmployee.aspx.cs" Inherits="SeldaFen.SearchEmployee" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function SetOpener(w, id, value) {
            var inputs = w.document.getElementsByTagName('input');
            for (var i = 0; i < inputs.length; i++)
                if (inputs[i].id == id || inputs[i].id.slice(-id.length - 1) == '_' + id)
                    inputs[i].value = value;
        }
        function okClick(empNo) {
            var w = window.opener;
            if (w && !w.closed) {
                SetOpener(w, 'hdEmp_No', empNo);
                SetOpener(w, 'hdSearch', /SearchEmployeeUser/i.test(location.pathname) ? '' : '1');
                w.document.forms[0].submit();
            }
            window.close();
            return false;
        }
        function SearchOk() {
            var no = document.getElementById('<%= txtCardNo.ClientID %>').value;
            if (no == '') {
                alert('شماره کارت را وارد کنید');
                return false;
            }
            return okClick(no);
        }
    </script>
    <asp:HiddenField ID="hdSections" runat="server" />
    <h3><asp:Label ID="lblTop" runat="server" Text="جستجوی پرسنل" /></h3>
    <asp:Panel ID="pnlMain" runat="server">
        <table class="form">
            <tr>
                <td>شماره کارت</td>
                <td><zr:TextBox ID="txtCardNo" runat="server" /></td>
            </tr>
            <tr>
                <td>شماره پرسنلی</td>
                <td><zr:TextBox ID="txtEmpNo" runat="server" /></td>
            </tr>
            <tr>
                <td>نام</td>
                <td><zr:TextBox ID="txtName" runat="server" /></td>
            </tr>
            <tr>
                <td>نام خانوادگی</td>
                <td><zr:TextBox ID="txtFamil" runat="server" /></td>
            </tr>
            <tr>
                <td colspan="2"><input type="button" value="انتخاب" onclick="SearchOk()" /> <asp:Button ID="btnFind" runat="server" Text="جستجو" /></td>
            </tr>
        </table>
    </asp:Panel>
    <asp:GridView ID="grdEmployees" runat="server" AutoGenerateColumns="false" DataSourceID="odsEmployees" EmptyDataText="پرسنلی یافت نشد">
        <Columns>
            <asp:TemplateField HeaderText="انتخاب">
                <ItemTemplate><a href="#" onclick="return okClick('<%# Eval("Emp_No") %>');">انتخاب</a></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
            <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="Name" HeaderText="نام" />
            <asp:BoundField DataField="Family" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="odsEmployees" runat="server" TypeName="Core.CoreProvider" SelectMethod="SearchEmployee">
        <SelectParameters>
            <asp:ControlParameter Name="EmpName" ControlID="txtName" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter Name="EmpFamily" ControlID="txtFamil" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter Name="EmpNo" ControlID="txtCardNo" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter Name="PersNo" ControlID="txtEmpNo" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
            <asp:Parameter Name="Top" Type="Int32" DefaultValue="100" />
            <asp:ControlParameter Name="Sections" ControlID="hdSections" PropertyName="Value" Type="String" ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
