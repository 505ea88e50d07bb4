<%@ Page Title="مجوز اضافه کار فردی" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMojavezEzafeKarFardi.aspx.cs" Inherits="SeldaFen.frmMojavezEzafehKarFardi" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSearch" runat="server" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    <h3>مجوز اضافه کار فردی</h3>
    <table class="form">
        <tr>
            <td>از تاریخ</td>
            <td><zr:DatePicker ID="dateFrom" runat="server" /></td>
            <td>تا تاریخ</td>
            <td><zr:DatePicker ID="dateTo" runat="server" /></td>
        </tr>
    </table>
    <table class="grid">
        <tr>
            <th>شماره کارت <asp:Button ID="btnSearch1" runat="server" Text="جستجو" CausesValidation="false" /></th>
            <th>نام</th>
            <th>مدت مجوز</th>
            <th>شماره کارت <asp:Button ID="btnSearch2" runat="server" Text="جستجو" CausesValidation="false" /></th>
            <th>نام</th>
            <th>مدت مجوز</th>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard1" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard1_TextChanged" /></td>
            <td><asp:Label ID="lblName1" runat="server" /></td>
            <td><asp:TextBox ID="txtTime1" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime1" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard2" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard2_TextChanged" /></td>
            <td><asp:Label ID="lblName2" runat="server" /></td>
            <td><asp:TextBox ID="txtTime2" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime2" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard3" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard3_TextChanged" /></td>
            <td><asp:Label ID="lblName3" runat="server" /></td>
            <td><asp:TextBox ID="txtTime3" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime3" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard4" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard4_TextChanged" /></td>
            <td><asp:Label ID="lblName4" runat="server" /></td>
            <td><asp:TextBox ID="txtTime4" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime4" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard5" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard5_TextChanged" /></td>
            <td><asp:Label ID="lblName5" runat="server" /></td>
            <td><asp:TextBox ID="txtTime5" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime5" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard6" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard6_TextChanged" /></td>
            <td><asp:Label ID="lblName6" runat="server" /></td>
            <td><asp:TextBox ID="txtTime6" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime6" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard7" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard7_TextChanged" /></td>
            <td><asp:Label ID="lblName7" runat="server" /></td>
            <td><asp:TextBox ID="txtTime7" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime7" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard8" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard8_TextChanged" /></td>
            <td><asp:Label ID="lblName8" runat="server" /></td>
            <td><asp:TextBox ID="txtTime8" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime8" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard9" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard9_TextChanged" /></td>
            <td><asp:Label ID="lblName9" runat="server" /></td>
            <td><asp:TextBox ID="txtTime9" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime9" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard10" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard10_TextChanged" /></td>
            <td><asp:Label ID="lblName10" runat="server" /></td>
            <td><asp:TextBox ID="txtTime10" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime10" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard11" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard11_TextChanged" /></td>
            <td><asp:Label ID="lblName11" runat="server" /></td>
            <td><asp:TextBox ID="txtTime11" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime11" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard12" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard12_TextChanged" /></td>
            <td><asp:Label ID="lblName12" runat="server" /></td>
            <td><asp:TextBox ID="txtTime12" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime12" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard13" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard13_TextChanged" /></td>
            <td><asp:Label ID="lblName13" runat="server" /></td>
            <td><asp:TextBox ID="txtTime13" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime13" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard14" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard14_TextChanged" /></td>
            <td><asp:Label ID="lblName14" runat="server" /></td>
            <td><asp:TextBox ID="txtTime14" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime14" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard15" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard15_TextChanged" /></td>
            <td><asp:Label ID="lblName15" runat="server" /></td>
            <td><asp:TextBox ID="txtTime15" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime15" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard16" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard16_TextChanged" /></td>
            <td><asp:Label ID="lblName16" runat="server" /></td>
            <td><asp:TextBox ID="txtTime16" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime16" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard17" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard17_TextChanged" /></td>
            <td><asp:Label ID="lblName17" runat="server" /></td>
            <td><asp:TextBox ID="txtTime17" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime17" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard18" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard18_TextChanged" /></td>
            <td><asp:Label ID="lblName18" runat="server" /></td>
            <td><asp:TextBox ID="txtTime18" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime18" runat="server" ForeColor="Red" /></td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtCard19" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard19_TextChanged" /></td>
            <td><asp:Label ID="lblName19" runat="server" /></td>
            <td><asp:TextBox ID="txtTime19" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime19" runat="server" ForeColor="Red" /></td>
            <td><asp:TextBox ID="txtCard20" runat="server" Width="70" AutoPostBack="true" OnTextChanged="txtCard20_TextChanged" /></td>
            <td><asp:Label ID="lblName20" runat="server" /></td>
            <td><asp:TextBox ID="txtTime20" runat="server" Width="50" MaxLength="5" /><asp:Label ID="lblTime20" runat="server" ForeColor="Red" /></td>
        </tr>
    </table>
    <uc:UcMessageBox ID="UcMessageBox1" runat="server" />
    <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
    <input type="button" id="btnEdit" runat="server" value="ویرایش" onserverclick="btnEdit_Click" />
</asp:Content>
