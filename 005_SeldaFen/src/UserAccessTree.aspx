<%@ Page Title="دسترسی کاربران" Language="C#" MasterPageFile="~/SeldaFenUI/ReportMaster.master" AutoEventWireup="true" CodeBehind="DataEntrySystem/UserAccessTree.aspx.cs" Inherits="SeldaFen.UserAccessTree" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <telerik:RadMenu ID="RadMenuMain" runat="server" Visible="false" />
    <h3>دسترسی کاربر <asp:Label ID="lblCurrentUsre" runat="server" /></h3>
    <asp:Panel ID="pnlMain" runat="server">
        <table>
            <tr>
                <td>نوع دسترسی</td>
                <td><asp:DropDownList ID="drpAccessKind" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpAccessKind_SelectedIndexChanged">
                        <asp:ListItem Value="Read" Text="فقط خواندن" />
                        <asp:ListItem Value="Write" Text="خواندن و نوشتن" />
                        <asp:ListItem Value="None" Text="بدون دسترسی" />
                    </asp:DropDownList></td>
            </tr>
        </table>
        <telerik:RadTreeView ID="RadTreeView1" runat="server" OnContextMenuItemClick="RadTreeView1_ContextMenuItemClick">
            <ContextMenus>
                <telerik:RadTreeViewContextMenu ID="RadTreeViewContextMenu1" runat="server">
                    <Items>
                        <telerik:RadMenuItem Value="Read" Text="فقط خواندن" />
                        <telerik:RadMenuItem Value="Write" Text="خواندن و نوشتن" />
                        <telerik:RadMenuItem Value="None" Text="بدون دسترسی" />
                    </Items>
                </telerik:RadTreeViewContextMenu>
            </ContextMenus>
        </telerik:RadTreeView>
    </asp:Panel>
    <asp:Label ID="Label1" runat="server" Text="راهنما:" />
    <asp:Label ID="lblx" runat="server" Text="دسترسی هر منو با پیوندهای کنار آن تغییر می کند." />
    <asp:Label ID="lblNode" runat="server" />
    <asp:Label ID="lblMsg" runat="server" CssClass="message" />
</asp:Content>
