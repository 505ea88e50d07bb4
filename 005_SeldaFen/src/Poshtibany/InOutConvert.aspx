<%@ Page Title="تبدیل ترددها" Language="C#" MasterPageFile="~/WebComman/SeldaFenUI/SeldaFenUI/MasterNoneAjax.Master" AutoEventWireup="true" CodeBehind="../WebApplication/Poshtibany/InOutConvert.aspx.cs" Inherits="SeldaFen.Poshtibany.InOutConvert" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>تبدیل ترددها</h3>
    <table>
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="DatePickerStart" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="DatePickerEnd" runat="server" /></td>
        </tr>
        <tr>
            <td>جداکننده</td>
            <td><asp:TextBox ID="txtSeperator" runat="server" Text="," Width="30px" /></td>
            <td>تعداد</td>
            <td><asp:Label ID="lblCount" runat="server" /></td>
        </tr>
    </table>
    <asp:Button ID="btnOk" runat="server" Text="تبدیل به متن" OnClick="btnOk_Click" />
    <asp:Button ID="btnExportToExcel" runat="server" Text="نمایش جدول" OnClick="btnExportToExcel_Click" />
    <asp:Button ID="btnExell" runat="server" Text="خروجی اکسل" OnClick="Button1_Click" />
    <div>
        <asp:TextBox ID="txtResult" runat="server" TextMode="MultiLine" Rows="20" Width="99%" />
    </div>
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:TemplateField HeaderText="تاریخ">
                <ItemTemplate><%# GetPersianDate((double)Eval("DATE_")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="ساعت">
                <ItemTemplate><%# ConvertToTime((short)Eval("TIME_")) %></ItemTemplate>
            </asp:TemplateField>
            <asp:CheckBoxField DataField="MODIFY" HeaderText="اصلاحی" />
            <asp:BoundField DataField="Clock_No" HeaderText="شماره ساعت" />
            <asp:BoundField DataField="STATUS" HeaderText="وضعیت" />
        </Columns>
    </asp:GridView>
</asp:Content>
