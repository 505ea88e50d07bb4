<%@ Page Title="لیست مرخصی ها" Language="C#" MasterPageFile="~/Code/SeldaFen/Popup.Master" AutoEventWireup="true" CodeBehind="../Quavilia.Web/MainProj/AcSayer/MorKhoroj/MorList.aspx.cs" Inherits="SeldaFen.MorList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <asp:HiddenField ID="hdAccess" runat="server" />
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hdDel" runat="server" Value="0" />
    <h3>لیست مرخصی ها</h3>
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
    </div>
    <uc:UcMessageBox ID="Ucmsg" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="RefNumber" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkEdit" runat="server" Text="ویرایش" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CommandArgument='<%# Eval("RefNumber") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="سابقه">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkHistory" runat="server" Text="سابقه" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="نوع مرخصی">
                    <ItemTemplate><%# GetTypeTitle((short)Eval("TYP")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="REQUESTED" HeaderText="مدت" />
                <asp:BoundField DataField="BABAT" HeaderText="بابت" />
                <asp:TemplateField HeaderText="از تاریخ">
                    <ItemTemplate><%# System.Text.RegularExpressions.Regex.Replace(GetPersianDate((double)Eval("S_DATE")), @"(\d+)/(\d+)/(\d+)", "$3/$2/$1") %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="تا تاریخ">
                    <ItemTemplate><%# GetPersianDate((double)Eval("E_DATE")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="تاریخ ثبت">
                    <ItemTemplate><%# GetPersianDate((double)Eval("ISU_DATE")) %></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
