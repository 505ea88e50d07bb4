<%@ Page Title="ویرایش مجوز اضافه کار فردی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMojavezEzafehKarFardiEdit.aspx.cs" Inherits="SeldaFen.frmMojavezEzafehKarFardiEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>ویرایش مجوز اضافه کار فردی</h3>
    <table class="form">
        <tr>
            <td>شماره کارت</td>
            <td><asp:TextBox ID="txtCardNo" runat="server" /></td>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="dateFrom" runat="server" /></td>
            <td><asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" OnClick="btnSearch_Click" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlUpdate" runat="server" Visible="false" GroupingText="ویرایش">
        <asp:HiddenField ID="hdDate" runat="server" />
        <table class="form">
            <tr>
                <td>نام</td>
                <td><asp:Label ID="lblEmpName" runat="server" /></td>
                <td>شماره کارت</td>
                <td><asp:Label ID="lblCardNo" runat="server" /></td>
            </tr>
            <tr>
                <td>تاریخ</td>
                <td><asp:Label ID="lblDate" runat="server" /></td>
                <td>مدت مجوز</td>
                <td><asp:TextBox ID="txtTime" runat="server" Width="60" MaxLength="5" /></td>
            </tr>
            <tr>
                <td colspan="4">
                    <asp:Button ID="btnOK" runat="server" Text="ثبت" OnClick="btnOK_Click" />
                    <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound" DataSource='<%# new Core.CoreProvider().SearchOvers("") %>'>
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" CommandArgument='<%# Eval("EMP_NO") + "," + Eval("DATE_") %>' OnClick="btnEdit_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("EMP_NO") + "," + Eval("DATE_") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
                <asp:TemplateField HeaderText="تاریخ">
                    <ItemTemplate><%# GetPersianDate((double)Eval("DATE_")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="مدت مجوز">
                    <ItemTemplate><%# GetTimeFormat(Eval("TIME_").ToString()) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="USERS_ID" HeaderText="کاربر" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="panel2" runat="server" Visible="false">
        <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView2_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" CommandArgument='<%# Eval("EMP_NO") + "," + Eval("DATE_") %>' OnClick="btnEdit_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("EMP_NO") + "," + Eval("DATE_") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
                <asp:TemplateField HeaderText="تاریخ">
                    <ItemTemplate><%# GetPersianDate((double)Eval("DATE_")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="مدت مجوز">
                    <ItemTemplate><%# GetTimeFormat(Eval("TIME_").ToString()) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="USERS_ID" HeaderText="کاربر" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
