<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../DataEntrySystem/UploadImages.aspx.cs" Inherits="SeldaFen.UploadImages" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head runat="server">
    <meta charset="utf-8" />
    <title>بارگذاری تصویر</title>
    <link runat="server" rel="stylesheet" type="text/css" href="~/Styles/Site.css" />
</head>
<body>
    <form id="form1" runat="server">
        <div class="content">
            <h3><asp:Label ID="lblHeader" runat="server" Text="بارگذاری تصویر پرسنل" /></h3>
            <asp:HiddenField ID="hdUpload" runat="server" />
            <asp:FileUpload ID="FileUpload1" runat="server" />
            <asp:Button ID="btnOK" runat="server" Text="بارگذاری" OnClick="btnOK_Click" />
            <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
        </div>
    </form>
    <script type="text/javascript">
        // after an upload the opener (EmployeeShow) reloads the employee with the new photo
        var w = window.opener;
        if (document.getElementById('hdUpload').value == '1' && w && !w.closed && w.document.getElementById('ctl00_CPMain_Button1')) {
            w.document.getElementById('ctl00_CPMain_hdImageNew').value = '1';
            w.document.getElementById('ctl00_CPMain_Button1').click();
        }
    </script>
</body>
</html>
