<%@ Page Title="کسر مرخصی پرسنل با تقویم خاص" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../Ralrator/Braronia_kara_ui/AttendDoghighTabdiliHa/Personeli/kasrMorakhasiPersonelTaghvimeKhas.aspx.cs" Inherits="SeldaFen.Personeli.kasrMorakhasiPersonelTaghvimeKhas" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>کسر مرخصی پرسنل با تقویم خاص</h3>
    <table>
        <tr>
            <td>بخش</td>
            <td><asp:DropDownList ID="drpSectionSelect" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpSectionSelect_SelectedIndexChanged" /></td>
        </tr>
        <tr>
            <td>کسر مرخصی</td>
            <td><asp:TextBox ID="txtTime" runat="server" Width="60" /> <asp:Button ID="btnTime" runat="server" Text="ثبت" OnClick="btnTime_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMessage" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
            <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NameFamily" HeaderText="نام و نام خانوادگی" />
            <asp:BoundField DataField="SectionTitle" HeaderText="بخش" />
            <asp:BoundField DataField="RavesheMohasebeEzafehKar" HeaderText="روش محاسبه اضافه کار" />
            <asp:BoundField DataField="KasrMorakhasi" HeaderText="کسر مرخصی" />
        </Columns>
    </asp:GridView>
    تعداد: <asp:Label ID="lblCount" runat="server" />
</asp:Content>
