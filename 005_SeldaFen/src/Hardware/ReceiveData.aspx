<%@ Page Title="دریافت اطلاعات از دستگاه" Language="C#" MasterPageFile="~/Hardware/HeadHardWare.Master" AutoEventWireup="true" CodeBehind="ReceiveData.aspx.cs" Inherits="SeldaFen.Hardware.ReceiveData" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>دریافت اطلاعات از دستگاه</h3>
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
    <asp:Button ID="btnReceive" runat="server" Text="دریافت اطلاعات" OnClick="btnReceive_Click" />
    <br />
    <asp:TextBox ID="txtInformation" runat="server" TextMode="MultiLine" Rows="8" Columns="60" ReadOnly="true" Visible="false" />
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
</asp:Content>
