<%@ Page Title="جابجایی افراد در گروه" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../IsSelfGroupAndSalary/JabejaiiAfradDarYekGroheKhas.aspx.cs" Inherits="SeldaFen.JabejaiiAfradDarYekGroheKhas" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdDelete" runat="server" />
    <h3>جابجایی افراد در گروه</h3>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="حذف">
                <ItemTemplate>
                    <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("Emp_No") + "," + Eval("Date_") %>' OnClick="btnDelete_Click" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:BoundField DataField="PrevGrpTitle" HeaderText="گروه قبلی" />
            <asp:BoundField DataField="TITLE" HeaderText="گروه جدید" />
            <asp:TemplateField HeaderText="تاریخ">
                <ItemTemplate><%# GetPersianDate((double)Eval("Date_")) %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="btnNew" runat="server" Text="جدید" OnClick="btnNew_Click" />
    <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
</asp:Content>
