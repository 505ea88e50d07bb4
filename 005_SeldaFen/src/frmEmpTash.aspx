<%@ Page Title="اضافه کار تشویقی پرسنل" Language="C#" MasterPageFile="~/SeldaFen/Apps/SeldaFen/EmpSpecMaster.Master" AutoEventWireup="true" CodeBehind="SeldaFenUI/SeldaFen/frmEmpTash.aspx.cs" Inherits="SeldaFen.frmEmpTash" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSelectedEmpNo" runat="server" Value="0" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <h3><asp:Label ID="lblHeader" runat="server" Text="اضافه کار تشویقی پرسنل" /></h3>
    <table>
        <tr>
            <td><asp:Label ID="lblYear" runat="server" Text="سال" AssociatedControlID="drpYear" /></td>
            <td><asp:DropDownList ID="drpYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpYear_SelectedIndexChanged">
                    <asp:ListItem Value="1390" Text="1390" />
                    <asp:ListItem Value="1391" Text="1391" />
                    <asp:ListItem Value="1392" Text="1392" />
                    <asp:ListItem Value="1393" Text="1393" />
                    <asp:ListItem Value="1394" Text="1394" />
                    <asp:ListItem Value="1395" Text="1395" />
                    <asp:ListItem Value="1396" Text="1396" />
                    <asp:ListItem Value="1397" Text="1397" />
                    <asp:ListItem Value="1398" Text="1398" />
                    <asp:ListItem Value="1399" Text="1399" />
                    <asp:ListItem Value="1400" Text="1400" />
                    <asp:ListItem Value="1401" Text="1401" />
                    <asp:ListItem Value="1402" Text="1402" />
                    <asp:ListItem Value="1403" Text="1403" />
                    <asp:ListItem Value="1404" Text="1404" />
                    <asp:ListItem Value="1405" Text="1405" />
                    <asp:ListItem Value="1406" Text="1406" />
                    <asp:ListItem Value="1407" Text="1407" />
                    <asp:ListItem Value="1408" Text="1408" />
                    <asp:ListItem Value="1409" Text="1409" />
                    <asp:ListItem Value="1410" Text="1410" />
                    <asp:ListItem Value="1411" Text="1411" />
                    <asp:ListItem Value="1412" Text="1412" />
                    <asp:ListItem Value="1413" Text="1413" />
                    <asp:ListItem Value="1414" Text="1414" />
                    <asp:ListItem Value="1415" Text="1415" />
                    <asp:ListItem Value="1416" Text="1416" />
                    <asp:ListItem Value="1417" Text="1417" />
                    <asp:ListItem Value="1418" Text="1418" />
                    <asp:ListItem Value="1419" Text="1419" />
                    <asp:ListItem Value="1420" Text="1420" />
                </asp:DropDownList></td>
            <td><asp:Label ID="Label1" runat="server" Text="ماه" AssociatedControlID="drpMount" /></td>
            <td><asp:DropDownList ID="drpMount" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpMount_SelectedIndexChanged">
                    <asp:ListItem Value="1" Text="فروردین" />
                    <asp:ListItem Value="2" Text="اردیبهشت" />
                    <asp:ListItem Value="3" Text="خرداد" />
                    <asp:ListItem Value="4" Text="تیر" />
                    <asp:ListItem Value="5" Text="مرداد" />
                    <asp:ListItem Value="6" Text="شهریور" />
                    <asp:ListItem Value="7" Text="مهر" />
                    <asp:ListItem Value="8" Text="آبان" />
                    <asp:ListItem Value="9" Text="آذر" />
                    <asp:ListItem Value="10" Text="دی" />
                    <asp:ListItem Value="11" Text="بهمن" />
                    <asp:ListItem Value="12" Text="اسفند" />
                </asp:DropDownList></td>
            <td><asp:Button ID="btnSearch" runat="server" Text="جستجوی پرسنل" /></td>
        </tr>
    </table>
    <table>
        <tr>
            <td><asp:Label ID="Label6" runat="server" Text="جمع ماه" /></td>
            <td><asp:Label ID="lblSum" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label8" runat="server" Text="مقدار برای همه" /></td>
            <td><asp:TextBox ID="txtTimeInput1" runat="server" Width="60px" />
                    <asp:DropDownList ID="drpSign1" runat="server">
                        <asp:ListItem Value="0" Text="+" />
                        <asp:ListItem Value="1" Text="-" />
                    </asp:DropDownList>
                <asp:Button ID="btnSaveAll" runat="server" Text="ثبت برای همه" OnClick="btnSaveAll_Click" /></td>
        </tr>
        <tr id="trUpdate" runat="server">
            <td colspan="2">
                <asp:Label ID="Label2" runat="server" Text="شماره کارت" /> <asp:Label ID="lblEmpNo" runat="server" />
                <asp:Label ID="Label3" runat="server" Text="نام" /> <asp:Label ID="lblNameFamily" runat="server" />
                <asp:Label ID="Label4" runat="server" Text="ماه" /> <asp:Label ID="lblMount" runat="server" />
            </td>
        </tr>
        <tr id="trUpdate2" runat="server">
            <td><asp:Label ID="Label5" runat="server" Text="مقدار" /></td>
            <td><asp:TextBox ID="txtTimeInput" runat="server" Width="60px" />
                    <asp:DropDownList ID="drpSign" runat="server">
                        <asp:ListItem Value="0" Text="+" />
                        <asp:ListItem Value="1" Text="-" />
                    </asp:DropDownList>
                    <asp:Label ID="Label7" runat="server" Text="توضیحات" AssociatedControlID="txtDescription" />
                    <asp:TextBox ID="txtDescription" runat="server" />
                <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
                <asp:Button ID="btnCancel" runat="server" Text="انصراف" OnClick="btnCancel_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" CssClass="message" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" DataSourceID="ObjectDataSource1" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CommandArgument='<%# Eval("EMP_NO") %>' OnClick="btnEdit_Click" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:TemplateField HeaderText="نام و نام خانوادگی">
                <ItemTemplate><%# Eval("NAME") %> <%# Eval("FAMILY") %></ItemTemplate>
            </asp:TemplateField>
                <asp:TemplateField HeaderText="فروردین">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH1")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="اردیبهشت">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH2")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="خرداد">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH3")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="تیر">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH4")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="مرداد">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH5")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="شهریور">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH6")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="مهر">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH7")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="آبان">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH8")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="آذر">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH9")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="دی">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH10")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="بهمن">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH11")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="اسفند">
                    <ItemTemplate><%# GetِDateFormat((int)Eval("TASH12")) %></ItemTemplate>
                </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="GetEmp_Spec_Tash_Filter" SelectCountMethod="WebMax_Emp_Tash_Count" EnablePaging="true" StartRowIndexParameterName="startRowIndex" MaximumRowsParameterName="maximumRows">
        <SelectParameters>
            <asp:SessionParameter Name="filterItem" SessionField="SectionFilter" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
