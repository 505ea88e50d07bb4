<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="searchDevices.aspx.cs" Inherits="SeldaFen.Hardware.searchDevices" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head runat="server">
    <meta charset="utf-8" />
    <title>انتخاب دستگاه</title>
    <link runat="server" rel="stylesheet" type="text/css" href="~/Styles/Site.css" />
    <script type="text/javascript">
        function SetOpener(w, id, value) {
            var inputs = w.document.getElementsByTagName('input');
            for (var i = 0; i < inputs.length; i++)
                if (inputs[i].id == id || inputs[i].id.slice(-id.length - 1) == '_' + id)
                    inputs[i].value = value;
        }
        function okClick(deviceNo) {
            var w = window.opener;
            if (w && !w.closed) {
                SetOpener(w, 'hdCode', deviceNo);
                SetOpener(w, 'IsSearch', '1');
                w.document.forms[0].submit();
            }
            window.close();
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div class="content">
            <h3>انتخاب دستگاه</h3>
            <asp:Panel ID="pnlgrvChannel" runat="server" ScrollBars="Auto">
                <asp:GridView ID="gdvChannel" runat="server" AutoGenerateColumns="false" DataKeyNames="DEVICENUM" OnSelectedIndexChanged="gdvChannel_SelectedIndexChanged">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="انتخاب" />
                        <asp:BoundField DataField="DEVICENUM" HeaderText="شماره دستگاه" />
                        <asp:BoundField DataField="INSTALLPLACE" HeaderText="محل نصب" />
                    </Columns>
                </asp:GridView>
            </asp:Panel>
        </div>
    </form>
</body>
</html>
