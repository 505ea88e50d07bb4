<%@ Page Title="بازیابی اطلاعات دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="RecoverData.aspx.cs" Inherits="SeldaFen.Hardware.RecoverData" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>بازیابی اطلاعات دستگاه</h3>
    <table>
        <tr>
            <td>از تاریخ:</td>
            <td><zr:DatePicker ID="Start_Date" runat="server" /></td>
            <td>تا تاریخ:</td>
            <td><zr:DatePicker ID="End_Date" runat="server" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlgrvChannel" runat="server">
        <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" EmptyDataText="دستگاهی تعریف نشده است">
            <Columns>
                <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                <asp:BoundField DataField="IPEthernet" HeaderText="آدرس IP" />
                <asp:TemplateField HeaderText="انتخاب">
                    <ItemTemplate>
                        <asp:CheckBox ID="chkSelect" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Button ID="btnReceive" runat="server" Text="بازیابی اطلاعات" OnClick="btnReceive_Click" />
    <br />
    <asp:TextBox ID="txtInformation" runat="server" TextMode="MultiLine" Rows="8" Columns="60" ReadOnly="true" Visible="false" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
