<%@ Page Title="شیفت ها" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmShifts.aspx.cs" Inherits="SeldaFen.frmShifts" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3><asp:Label ID="lblHeader" runat="server" Text="تعریف شیفت ها" /></h3>
    <asp:HiddenField ID="hdUpdate" runat="server" />
    <asp:HiddenField ID="hdTime1E" runat="server" />
    <asp:HiddenField ID="hdTime1S" runat="server" OnValueChanged="hdTime1S_ValueChanged" />
    <table class="form">
            <tr><td>شماره شیفت</td><td><asp:TextBox ID="txtshftNo" runat="server" Width="60" /></td><td></td></tr>
            <tr><td>نام شیفت</td><td><asp:TextBox ID="txtshftName" runat="server" /></td><td></td></tr>
            <tr><td>کد شیفت</td><td><asp:TextBox ID="txtshftTitle" runat="server" /></td><td></td></tr>
            <tr><td>نوع شیفت</td><td><asp:DropDownList ID="drpShiftType" runat="server">
                    <asp:ListItem Value="0" Text="عادی" />
                    <asp:ListItem Value="1" Text="نوع 1" />
                    <asp:ListItem Value="2" Text="نوع 2" />
                </asp:DropDownList></td><td></td></tr>
            <tr><td>ساعت شروع</td><td><asp:TextBox ID="txtStartTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtStartTime_TextChanged" /></td><td><asp:Label ID="lblStartTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>ساعت پایان</td><td><asp:TextBox ID="txtEndTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtEndTime_TextChanged" /></td><td><asp:Label ID="lblEndTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>مدت شیفت</td><td><asp:TextBox ID="txtShiftTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtShiftTime_TextChanged" /></td><td><asp:Label ID="lblShiftTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td><asp:Label ID="Label5" runat="server" Text="مدت شیفت پنجشنبه" /></td><td><asp:TextBox ID="txtShift5" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td>تاخیر مجاز</td><td><asp:TextBox ID="txtDelay" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtDelay_TextChanged" /></td><td><asp:Label ID="lblDelayTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>تعجیل مجاز</td><td><asp:TextBox ID="txtHurry" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtHurry_TextChanged" /></td><td><asp:Label ID="lblHuryTime" runat="server" ForeColor="Red" /></td></tr>
            <tr id="trSaterday" runat="server">
                <td>پایان شیفت پنجشنبه</td>
                <td><asp:TextBox ID="txtThursdayKarkarad" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtThursdayKarkarad_TextChanged" /></td>
                <td><asp:Label ID="lblThursdayTime" runat="server" ForeColor="Red" /></td>
            </tr>
            <tr><td>کارکرد روز تعطیل</td><td><asp:TextBox ID="txtOffKarkarad" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtOffKarkarad_TextChanged" /></td><td><asp:Label ID="lblFreeTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>سقف اضافه کار</td><td><asp:TextBox ID="txtOverTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtOverTime_TextChanged" /></td><td><asp:Label ID="lblOverTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td><asp:Label ID="lblPREV_MOJ" runat="server" Text="حداقل اضافه کار بعد و قبل از شیفت" /></td><td><asp:TextBox ID="txtMinAfter_MOJ" runat="server" Width="60" MaxLength="5" /> <asp:TextBox ID="txtMinPREV_MOJ" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td><asp:Label ID="Label1" runat="server" Text="حداکثر اضافه کار بعد و قبل از شیفت" /></td><td><asp:TextBox ID="txtMaxAFTER_MOJ" runat="server" Width="60" MaxLength="5" /> <asp:TextBox ID="txtMaxPREV_MOJ" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td>کسر کار غیبت</td><td><asp:TextBox ID="txtKasrKarAbsent" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtKasrKarAbsent_TextChanged" /></td><td><asp:Label ID="lblKasrAbsentTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td><asp:Label ID="Label2" runat="server" Text="کسر کار غیبت پنجشنبه" /></td><td><asp:TextBox ID="txtKASR_GH5" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td>کسر کار استعلاجی</td><td><asp:TextBox ID="txtKasrKarBimary" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtKasrKarBimary_TextChanged" /></td><td><asp:Label ID="lblDesiesTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td><asp:Label ID="Label3" runat="server" Text="کسر کار استعلاجی پنجشنبه" /></td><td><asp:TextBox ID="txtKASR_BIM5" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td>کسر کار بدون حقوق</td><td><asp:TextBox ID="txtKasrKarMorakhasi" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtKasrKarMorakhasi_TextChanged" /></td><td><asp:Label ID="lblKasrKarMorakhsai" runat="server" ForeColor="Red" /></td></tr>
            <tr><td><asp:Label ID="Label4" runat="server" Text="کسر کار بدون حقوق پنجشنبه" /></td><td><asp:TextBox ID="txtKASR_B_H5" runat="server" Width="60" MaxLength="5" /></td><td></td></tr>
            <tr><td>شروع رمضان</td><td><asp:TextBox ID="txtStartRemedan" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtStartRemedan_TextChanged" /></td><td><asp:Label ID="lblRamedanStart" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>کارکرد رمضان</td><td><asp:TextBox ID="txtRamedanKarkard" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtRamedanKarkard_TextChanged" /></td><td><asp:Label ID="lblRamadanTime" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>کارکرد پنجشنبه رمضان</td><td><asp:TextBox ID="txtRamedanTursday" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtRamedanTursday_TextChanged" /></td><td><asp:Label ID="lblRamedanTursday" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>شروع استراحت</td><td><asp:TextBox ID="txtRestStartTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtRestStartTime_TextChanged" /></td><td><asp:Label ID="lblRestStart" runat="server" ForeColor="Red" /></td></tr>
            <tr><td>پایان استراحت</td><td><asp:TextBox ID="txtRestEndTime" runat="server" Width="60" MaxLength="5" AutoPostBack="true" OnTextChanged="txtRestEndTime_TextChanged" /></td><td><asp:Label ID="lblRestEnd" runat="server" ForeColor="Red" /></td></tr>
    </table>
    <asp:Button ID="btnSave" runat="server" Text="ثبت" OnClick="btnSave_Click" />
    <asp:Button ID="btnNew" runat="server" Text="جدید" CausesValidation="false" OnClick="btnNew_Click" />
    <asp:Button ID="btnExit" runat="server" Text="خروج" CausesValidation="false" OnClick="btnExit_Click" />
    <asp:HiddenField ID="hdSelectedID" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="SHIFT_NO" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="ویرایش">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEdit" runat="server" Text="ویرایش" CausesValidation="false" CommandArgument='<%# Eval("SHIFT_NO") %>' OnClick="btnEdit_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="حذف">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnDelete" runat="server" Text="حذف" CausesValidation="false" CommandArgument='<%# Eval("SHIFT_NO") %>' OnClick="btnDelete_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="SHIFT_NO" HeaderText="شماره" />
                <asp:BoundField DataField="TITLE" HeaderText="نام" />
                <asp:TemplateField HeaderText="شروع">
                    <ItemTemplate><%# Eval("START_TIME") == null ? "" : GetStartTime((short)Eval("START_TIME")) %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="پایان">
                    <ItemTemplate><%# Eval("END_TIME") == null ? "" : GetEndTime((short)Eval("END_TIME")) %></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Label ID="lblMsg" runat="server" ForeColor="Red" />
</asp:Content>
