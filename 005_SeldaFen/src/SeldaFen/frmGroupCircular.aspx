<%@ Page Title="برنامه چرخشی گروه ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmGroupCircular.aspx.cs" Inherits="SeldaFen.frmGroupCircular" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdCurrent" runat="server" />
    <h3>برنامه چرخشی گروه ها</h3>
    <asp:Panel ID="pnlHead" runat="server">
        گروه
        <asp:DropDownList ID="drpGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpGroup_SelectedIndexChanged" />
        کد گروه: <asp:Label ID="lblGroupCode" runat="server" />
        <uc:CheckUserAccess ID="CheckUserAccess1" runat="server" />
    </asp:Panel>
    <asp:Panel ID="pnlVacation" runat="server">
        <asp:RadioButtonList ID="RadioButtonListMain" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="1" Text="تعطیلات رسمی اعمال شود" Selected="True" />
            <asp:ListItem Value="2" Text="تعطیلات رسمی اعمال نشود" />
        </asp:RadioButtonList>
        <table class="form">
            <tr>
                <td>تاریخ شروع</td>
                <td><zr:DatePicker ID="DateStartDate" runat="server" AutoPostBack="true" OnTextChanged="DateStartDate_TextChanged" /></td>
                <td>دوره چرخش (روز)</td>
                <td>
                    <asp:TextBox ID="txtCerculationPeriod" runat="server" Width="40" AutoPostBack="true" OnTextChanged="txtCerculationPeriod_TextChanged" />
                    <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Styles/search.png" AlternateText="نمایش" OnClick="ImageButton1_Click" />
                </td>
            </tr>
        </table>
        <asp:Label ID="lblCurrentYear" runat="server" />
        <asp:HiddenField ID="AllKeys" runat="server" />
        <asp:Label ID="lblMsg" runat="server" ForeColor="Red" />
        <asp:Button ID="btnOK" runat="server" Text="ثبت" OnClick="btnOK_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
    </asp:Panel>
    <asp:Panel ID="pnlCalender" runat="server">
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <table class="calendar">
            <tr>
                <th>شنبه</th>
                <td>
                    <asp:TextBox ID="txtR1C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C1" runat="server" Width="45" Enabled="false" AutoPostBack="true" OnTextChanged="txtShiftR1C1_TextChanged" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR1C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR1C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>یکشنبه</th>
                <td>
                    <asp:TextBox ID="txtR2C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR2C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR2C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>دوشنبه</th>
                <td>
                    <asp:TextBox ID="txtR3C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR3C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR3C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>سه شنبه</th>
                <td>
                    <asp:TextBox ID="txtR4C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR4C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR4C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>چهارشنبه</th>
                <td>
                    <asp:TextBox ID="txtR5C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR5C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR5C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>پنجشنبه</th>
                <td>
                    <asp:TextBox ID="txtR6C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR6C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR6C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
            <tr>
                <th>جمعه</th>
                <td>
                    <asp:TextBox ID="txtR7C1" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C1" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C2" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C2" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C3" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C3" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C4" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C4" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C5" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C5" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C6" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C6" runat="server" Width="45" Enabled="false" />
                </td>
                <td>
                    <asp:TextBox ID="txtR7C7" runat="server" Width="45" ReadOnly="true" Enabled="false" />
                    <asp:TextBox ID="txtShiftR7C7" runat="server" Width="45" Enabled="false" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <ul class="menu-shift">
        <asp:Repeater ID="RptVacationMenu" runat="server">
            <ItemTemplate><%# Container.DataItem %></ItemTemplate>
        </asp:Repeater>
    </ul>
    <asp:HiddenField ID="hdControls" runat="server" />
    <asp:HiddenField ID="hdValues" runat="server" />
    <asp:HiddenField ID="validShifts" runat="server" />
</asp:Content>
