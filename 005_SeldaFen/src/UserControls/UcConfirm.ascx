<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UcConfirm.ascx.cs" Inherits="SeldaFen.UserControls.UcConfirm" %>
<asp:HiddenField ID="hdMsgID" runat="server" Value="0" />
<table id="tblMsg" runat="server" class="confirm">
    <tr>
        <td><asp:Label ID="lblMsg" runat="server" /></td>
    </tr>
    <tr>
        <td>
            <asp:Button ID="btnSave" runat="server" Text="تایید" OnClick="btnSave_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="انصراف" CausesValidation="false" OnClick="btnCancel_Click" />
        </td>
    </tr>
</table>
