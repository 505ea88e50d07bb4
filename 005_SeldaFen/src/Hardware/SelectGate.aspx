<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectGate.aspx.cs" Inherits="SeldaFen.Hardware.SelectGate" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head runat="server">
    <meta charset="utf-8" />
    <title>انتخاب درب</title>
    <link runat="server" rel="stylesheet" type="text/css" href="~/Styles/Site.css" />
</head>
<body>
    <form id="form1" runat="server">
        <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
        <div class="content">
            <h3>انتخاب درب</h3>
            <asp:Panel ID="pnlgrvChannel" runat="server" ScrollBars="Auto">
                <asp:GridView ID="gdvGate" runat="server" AutoGenerateColumns="false">
                    <Columns>
                        <asp:BoundField DataField="GateID" HeaderText="شماره" />
                        <asp:BoundField DataField="Title" HeaderText="عنوان" />
                        <asp:TemplateField HeaderText="انتخاب">
                            <ItemTemplate>
                                <asp:CheckBox ID="chkSelect" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
            </asp:Panel>
            <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnReceive_Click" />
            <asp:Button ID="btnExit" runat="server" Text="خروج" OnClientClick="window.close(); return false;" />
            <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
        </div>
    </form>
</body>
</html>
