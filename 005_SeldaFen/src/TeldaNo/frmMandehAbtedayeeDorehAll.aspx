<%@ Page Title="مانده ابتدای دوره همه پرسنل" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMandehAbtedayeeDorehAll.aspx.cs" Inherits="SeldaFen.frmMandehAbtedayeeDorehAll" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdchkWorkGroup" runat="server" />
    <h3>مانده مرخصی ابتدای دوره همه پرسنل</h3>
    <asp:UpdatePanel ID="updateMain" runat="server">
        <ContentTemplate>
            <table class="form">
                <tr>
                    <td>تاریخ ابتدای دوره</td>
                    <td><asp:Label ID="lblDorehDate" runat="server" /></td>
                </tr>
                <tr>
                    <td>مانده</td>
                    <td>
                        <zr:TextBox ID="txtMandeh" runat="server" Text="00:00" />
                        <zr:TextBox ID="txtMandehPure" runat="server" />
                        <asp:DropDownList ID="drpSign" runat="server">
                            <asp:ListItem Value="+" Text="مثبت" />
                            <asp:ListItem Value="-" Text="منفی" />
                        </asp:DropDownList>
                    </td>
                </tr>
            </table>
            <asp:Panel ID="pnlGroup" runat="server" GroupingText="گروه های کاری">
                <asp:CheckBoxList ID="chkWorkGroup" runat="server" RepeatColumns="3" />
            </asp:Panel>
            <asp:Label ID="lblMsg" runat="server" ForeColor="Red" /><br />
            <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
