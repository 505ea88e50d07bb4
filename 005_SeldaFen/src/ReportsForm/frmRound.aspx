<%@ Page Title="گرد کردن کارکرد" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../TeldaNo/ReportsForm/frmRound.aspx.cs" Inherits="SeldaFen.ReportsForm.frmRound" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="گرد کردن کارکرد" /></h3>
    <table>
        <tr>
            <td>نوع کارکرد</td>
            <td><asp:DropDownList ID="drpReportLists" runat="server" /></td>
        </tr>
        <tr>
            <td>از دقیقه</td>
            <td><asp:TextBox ID="txtFrom" runat="server" Width="40" /></td>
        </tr>
        <tr>
            <td>تا دقیقه</td>
            <td><asp:TextBox ID="txtTo" runat="server" Width="40" /></td>
        </tr>
        <tr>
            <td>گرد به دقیقه</td>
            <td><asp:TextBox ID="txtRound" runat="server" Width="40" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMessage" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
        <asp:Button ID="btnDelete" runat="server" Text="حذف" OnClick="btnDelete_Click" />
        <asp:Button ID="btnNew" runat="server" Text="جدید" CausesValidation="false" OnClick="btnNew_Click" />
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="KarkerdID" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="KarkerdID" HeaderText="کد" />
            <asp:TemplateField HeaderText="نوع کارکرد">
                <ItemTemplate><%# GetMojavez(Convert.ToString(Eval("Card_NO"))) %></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="FromMin" HeaderText="از دقیقه" />
            <asp:BoundField DataField="ToMin" HeaderText="تا دقیقه" />
            <asp:BoundField DataField="RoundMin" HeaderText="گرد به دقیقه" />
            <asp:TemplateField HeaderText="ویرایش">
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" Text="ویرایش" CausesValidation="false" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
</asp:Content>
