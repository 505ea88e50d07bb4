<%@ Page Title="گروه های کاری" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmGroups.aspx.cs" Inherits="SeldaFen.frmGroups" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>گروه های کاری</h3>
    <table class="form">
        <tr>
            <td><asp:Label ID="lblGroups" runat="server" Text="گروه" AssociatedControlID="drpGroups" /></td>
            <td>
                <asp:DropDownList ID="drpGroups" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpGroups_SelectedIndexChanged" />
                <asp:TextBox ID="txtGrup" runat="server" Visible="false" />
            </td>
            <td><asp:Label ID="Label1" runat="server" Text="شماره گروه" /></td>
            <td><asp:Label ID="lblGroupNo" runat="server" /></td>
        </tr>
        <tr>
            <td>جستجوی شماره گروه</td>
            <td colspan="3">
                <asp:TextBox ID="txtSearch" runat="server" Width="60" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
                <asp:Button ID="btnSearch" runat="server" Text="جستجو" CausesValidation="false" OnClick="btnSearch_Click" />
                <asp:Label ID="lblSearch" runat="server" ForeColor="Red" />
            </td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:CheckBox ID="chkKasrTfavot" runat="server" Text="کسر تفاوت نوبت کاری" /><br />
                <asp:CheckBox ID="chkTaradodnaghes" runat="server" Text="تردد ناقص غیبت محسوب شود" /><br />
                <asp:CheckBox ID="chkTatilatMorakhasiEstehghagi" runat="server" Text="تعطیلات بین مرخصی استحقاقی محاسبه شود" /><br />
                <asp:CheckBox ID="chkVorodKhorojNaghes" runat="server" Text="ورود و خروج ناقص غیبت محسوب شود" />
            </td>
        </tr>
        <tr>
            <td>کسر مرخصی</td>
            <td colspan="3">
                <asp:RadioButton ID="rdShift" runat="server" GroupName="MorKasr" Text="به اندازه شیفت" Checked="true" AutoPostBack="true" OnCheckedChanged="rdShift_CheckedChanged" />
                <asp:RadioButton ID="rdGhaybat" runat="server" GroupName="MorKasr" Text="برابر با غیبت" AutoPostBack="true" OnCheckedChanged="rdGhaybat_CheckedChanged" />
                <asp:RadioButton ID="rdSabet" runat="server" GroupName="MorKasr" Text="به مقدار ثابت" AutoPostBack="true" OnCheckedChanged="rdSabet_CheckedChanged" />
                <asp:TextBox ID="txtKasr" runat="server" Width="60" />
            </td>
        </tr>
        <tr>
            <td>اضافه کار</td>
            <td colspan="3">
                <asp:RadioButton ID="rdAddi" runat="server" GroupName="EzType" Text="عادی" Checked="true" AutoPostBack="true" OnCheckedChanged="rdAddi_CheckedChanged" />
                <asp:RadioButton ID="rdMazad" runat="server" GroupName="EzType" Text="مازاد" AutoPostBack="true" OnCheckedChanged="rdMazad_CheckedChanged" />
                <asp:TextBox ID="txtMazad" runat="server" Width="60" />
            </td>
        </tr>
        <tr>
            <td>کسر هر روز مرخصی در روز تعطیل</td>
            <td colspan="3"><asp:TextBox ID="txtKasrHarRooz" runat="server" Width="60" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblMinHOLID_MOJ" runat="server" Text="حداقل اضافه کار قابل قبول در روز تعطیل" AssociatedControlID="txtMinHOLID_MOJ" /></td>
            <td><zr:TextBox ID="txtMinHOLID_MOJ" runat="server" /></td>
            <td><asp:Label ID="lblMaxHOLID_MOJ" runat="server" Text="سقف اضافه کار در روز تعطیل" AssociatedControlID="txtMaxHOLID_MOJ" /></td>
            <td><zr:TextBox ID="txtMaxHOLID_MOJ" runat="server" /></td>
        </tr>
    </table>
    <asp:Label ID="lblMsg" runat="server" ForeColor="Red" /><br />
    <asp:Button ID="btnExit" runat="server" Text="بازگشت" CausesValidation="false" OnClick="btnExit_Click" />
    <asp:Button ID="btnNew" runat="server" Text="جدید" CausesValidation="false" OnClick="btnNew_Click" />
    <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
    <asp:Button ID="btnLoad" runat="server" Text="بارگذاری" Visible="false" OnClick="btnLoad_Click" />
    <asp:Button ID="btnDel" runat="server" Text="حذف" CausesValidation="false" OnClick="btnDel_Click" OnClientClick="return confirm('آیا از حذف رکورد انتخاب شده اطمینان دارید');" />
</asp:Content>
