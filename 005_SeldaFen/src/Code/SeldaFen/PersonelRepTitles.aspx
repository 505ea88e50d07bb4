<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PersonelRepTitles.aspx.cs" Inherits="SeldaFen.PersonelRepTitles" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head runat="server">
    <meta charset="utf-8" />
    <title>عناوین گزارش انتخابی پرسنل</title>
    <link runat="server" rel="stylesheet" type="text/css" href="~/Styles/Site.css" />
    <script type="text/javascript">
        // the check boxes that GetChecked writes call this: the page turns that title on or off
        function CheckSet(id) {
            document.getElementById('hdTitle').value = id;
            document.forms[0].submit();
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div class="content">
            <h3>عناوین گزارش انتخابی پرسنل</h3>
            <input type="hidden" id="hdTitle" name="hdTitle" />
            <asp:Repeater ID="repTitles" runat="server">
                <HeaderTemplate><table></HeaderTemplate>
                <ItemTemplate>
                    <tr>
                        <td><%# GetChecked((bool?)Eval("Checked") == true, (int)Eval("WebTitle_Code")) %></td>
                        <td><%# Eval("WebTitle_Name") %></td>
                    </tr>
                </ItemTemplate>
                <FooterTemplate></table></FooterTemplate>
            </asp:Repeater>
        </div>
    </form>
</body>
</html>
