<%@ Page Title="کاردکس مرخصی" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../TeldaNo/SeldaFen/Kardex.aspx.cs" Inherits="SeldaFen.Kardex" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdDel" runat="server" Value="0" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdRemTime" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <h3>کاردکس مرخصی</h3>
    <div>
        <asp:Label ID="lblEmpName" runat="server" />
    </div>
    <div>
        <asp:Button ID="btnFirst" runat="server" Text="اولین" OnClick="btnFirst_Click" />
        <asp:Button ID="btnPrev" runat="server" Text="قبلی" OnClick="btnPrev_Click" />
        <asp:Button ID="btnNext" runat="server" Text="بعدی" OnClick="btnNext_Click" />
        <asp:Button ID="btnLast" runat="server" Text="آخرین" OnClick="btnLast_Click" />
        <asp:Button ID="btnSearch" runat="server" Text="جستجو" />
        <asp:Button ID="btnInsert" runat="server" Text="مرخصی جدید" OnClick="btnInsert_Click" />
        <asp:Button ID="btnRefresh" runat="server" Text="بازخوانی" OnClick="btnRefresh_Click" />
        <asp:Button ID="btnAll" runat="server" Text="همه" OnClick="btnAll_Click" />
    </div>
    <uc:UcMessageBox ID="Ucmsg" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkEdit" runat="server" Text="ویرایش" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("ID") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="سابقه">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkHistory" runat="server" Text="سابقه" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="strISU_Date" HeaderText="تاریخ ثبت" />
                <asp:BoundField DataField="strSaved" HeaderText="مانده قبلی" />
                <asp:BoundField DataField="strDuration" HeaderText="مدت" />
                <asp:BoundField DataField="strRemtime" HeaderText="مانده" />
                <asp:BoundField DataField="Babat" HeaderText="بابت" />
                <asp:TemplateField HeaderText="از تاریخ">
                    <ItemTemplate><%# System.Text.RegularExpressions.Regex.Replace(GetPersianDate((double)Eval("S_Date")), @"(\d+)/(\d+)/(\d+)", "$3/$2/$1") %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="strE_Date" HeaderText="تا تاریخ / نوع" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
