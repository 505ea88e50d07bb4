<%@ Page Title="اضافه کار بدون نیاز به مجوز" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../ZenneLia/Personeli/EzafehKarBiniazBeMojavez.aspx.cs" Inherits="SeldaFen.Personeli.EzafehKarBiniazBeMojavez" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>اضافه کار بدون نیاز به مجوز</h3>
    <table>
        <tr>
            <td>بخش</td>
            <td colspan="2"><asp:DropDownList ID="drpSectionSelect" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpSectionSelect_SelectedIndexChanged" /></td>
        </tr>
        <tr>
            <td>قبل از شیفت</td>
            <td><asp:TextBox ID="txtBeforShift" runat="server" Width="60" /> <asp:Button ID="btnBeforShift" runat="server" Text="ثبت" OnClick="btnBeforShift_Click" /></td>
            <td><asp:Label ID="lblBeforeMessage" runat="server" /></td>
        </tr>
        <tr>
            <td>بعد از شیفت</td>
            <td><asp:TextBox ID="txtAftreShift" runat="server" Width="60" /> <asp:Button ID="btnAftrerShift" runat="server" Text="ثبت" OnClick="btnAftrerShift_Click" /></td>
            <td><asp:Label ID="lblAfterMessage" runat="server" /></td>
        </tr>
        <tr>
            <td>تعطیل</td>
            <td><asp:TextBox ID="txtTatil" runat="server" Width="60" /> <asp:Button ID="btnTatil" runat="server" Text="ثبت" OnClick="btnTatil_Click" /></td>
            <td><asp:Label ID="lblTatilMessage" runat="server" /></td>
        </tr>
        <tr>
            <td>بین وقت</td>
            <td><asp:TextBox ID="txtBainVaght" runat="server" Width="60" /> <asp:Button ID="btnBainVaght" runat="server" Text="ثبت" OnClick="btnBainVaght_Click" /></td>
            <td><asp:Label ID="lblBainMessage" runat="server" /></td>
        </tr>
    </table>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
            <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NameFamily" HeaderText="نام و نام خانوادگی" />
            <asp:BoundField DataField="SectionTitle" HeaderText="بخش" />
            <asp:BoundField DataField="Prev_Moj" HeaderText="قبل از شیفت" />
            <asp:BoundField DataField="After_Moj" HeaderText="بعد از شیفت" />
            <asp:BoundField DataField="HOLID_Moj" HeaderText="تعطیل" />
            <asp:BoundField DataField="Between_Moj" HeaderText="بین وقت" />
        </Columns>
    </asp:GridView>
    تعداد: <asp:Label ID="lblCount" runat="server" />
</asp:Content>
