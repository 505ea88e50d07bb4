<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../PwUi/UserControls/UserSection.ascx.cs" Inherits="SeldaFen.UserControls.UserSection" %>
<script type="text/javascript">
    function UserSectionCheck(listId, mode) {
        var l = document.getElementById(listId).getElementsByTagName('input');
        for (var i = 0; i < l.length; i++)
            l[i].checked = mode == 1 ? true : mode == 0 ? false : !l[i].checked;
        return false;
    }
</script>
<asp:Panel ID="pnlMain" runat="server" GroupingText="دسترسی به قسمت ها">
    <asp:RadioButton ID="rdSelf" runat="server" GroupName="UserSection" Text="فقط اطلاعات خود" />
    <asp:RadioButton ID="rdSections" runat="server" GroupName="UserSection" Text="قسمت های انتخاب شده" Checked="true" />
    <asp:Panel ID="pnlChk" runat="server" ScrollBars="Auto" Height="200px">
        <asp:CheckBoxList ID="chkSections" runat="server" RepeatColumns="2" />
    </asp:Panel>
    <asp:Button ID="btnAll" runat="server" Text="همه" UseSubmitBehavior="false" />
    <asp:Button ID="btnNothing" runat="server" Text="هیچکدام" UseSubmitBehavior="false" />
    <asp:Button ID="btnReverse" runat="server" Text="معکوس" UseSubmitBehavior="false" />
</asp:Panel>
<script type="text/javascript">
    document.getElementById('<%= btnAll.ClientID %>').onclick = function () { return UserSectionCheck('<%= chkSections.ClientID %>', 1); };
    document.getElementById('<%= btnNothing.ClientID %>').onclick = function () { return UserSectionCheck('<%= chkSections.ClientID %>', 0); };
    document.getElementById('<%= btnReverse.ClientID %>').onclick = function () { return UserSectionCheck('<%= chkSections.ClientID %>', 2); };
</script>
