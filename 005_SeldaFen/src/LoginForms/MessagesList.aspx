<%@ Page Title="پیام ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="../SeldaFenUI/CodePage/MessagesList.aspx.cs" Inherits="SeldaFen.LoginForms.MessagesList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>پیام ها</h3>
    <asp:GridView ID="GridViewMessages" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" DataSourceID="odsMessages" EmptyDataText="پیام خوانده نشده ای ندارید">
        <Columns>
            <asp:BoundField DataField="FromUserID" HeaderText="فرستنده" />
            <asp:BoundField DataField="SenderName" HeaderText="نام فرستنده" />
            <asp:BoundField DataField="DateSend" HeaderText="تاریخ ارسال" />
            <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="ReadMessagePopUp.aspx?MessageID={0}" Target="_blank" Text="مشاهده" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="odsMessages" runat="server" TypeName="Core.CoreProvider" SelectMethod="GetUsersUnreadMessages">
        <SelectParameters>
            <asp:SessionParameter Name="userName" SessionField="UserName" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    </div>
</asp:Content>
