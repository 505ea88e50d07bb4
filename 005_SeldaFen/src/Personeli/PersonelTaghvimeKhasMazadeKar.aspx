<%@ Page Title="مازاد کار پرسنل با تقویم خاص" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../Ralrator/Braronia_kara_ui/Personeli/PersonelTaghvimeKhasMazadeKar.aspx.cs" Inherits="SeldaFen.Personeli.PersonelTaghvimeKhasMazadeKar" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>مازاد کار پرسنل با تقویم خاص</h3>
    <table>
        <tr>
            <td>بخش</td>
            <td><asp:DropDownList ID="drpSectionSelect" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpSectionSelect_SelectedIndexChanged" /></td>
        </tr>
        <tr>
            <td>روش محاسبه اضافه کار</td>
            <td>
                <asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
                    <asp:ListItem Value="1" Text="مازاد روزانه" Selected="True" />
                    <asp:ListItem Value="2" Text="مازاد ماهیانه" />
                </asp:RadioButtonList>
                <asp:Button ID="btnType" runat="server" Text="ثبت" OnClick="btnType_Click" />
            </td>
        </tr>
        <tr>
            <td>مدت کارکرد</td>
            <td><asp:TextBox ID="txtTime" runat="server" Width="60" /> <asp:Button ID="btnTime" runat="server" Text="ثبت" OnClick="btnTime_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMessage" runat="server" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:BoundField DataField="Emp_No" HeaderText="شماره کارت" />
            <asp:BoundField DataField="Pers_No" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NameFamily" HeaderText="نام و نام خانوادگی" />
            <asp:BoundField DataField="SectionTitle" HeaderText="بخش" />
            <asp:BoundField DataField="RavesheMohasebeEzafehKar" HeaderText="روش محاسبه اضافه کار" />
            <asp:BoundField DataField="ModatKarkard" HeaderText="مدت کارکرد" />
        </Columns>
    </asp:GridView>
    تعداد: <asp:Label ID="lblCount" runat="server" />
</asp:Content>
