<%@ Page Title="تغییر گروه کاربران" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="false" CodeBehind="ZaltaVelWeb/UserChangeGroup.aspx.cs" Inherits="SeldaFen.UserChangeGroup" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <script type="text/javascript">
        function SelectedCheckBox(empNo) {
            var hd = document.getElementById('<%= hdSelectedFields.ClientID %>');
            var list = hd.value.length > 0 ? hd.value.substring(0, hd.value.length - 1).split(',') : [];
            var i = list.indexOf(String(empNo));
            if (i >= 0)
                list.splice(i, 1);
            else
                list.push(String(empNo));
            hd.value = list.length > 0 ? list.join(',') + ',' : '';
        }
    </script>
    <asp:HiddenField ID="hdSelectedFields" runat="server" />
    <h3>تغییر گروه کاربران</h3>
    <table>
        <tr>
            <td><asp:Label ID="lblGroup" runat="server" Text="بخش" AssociatedControlID="drpSection" /></td>
            <td>
                <asp:DropDownList ID="drpSection" runat="server" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="drpSection_SelectedIndexChanged">
                    <asp:ListItem Value="-1" Text="همه بخشها" />
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="تاریخ انقضا" AssociatedControlID="DateStartDate" /></td>
            <td><zr:DatePicker ID="DateStartDate" runat="server" /></td>
        </tr>
    </table>
    <asp:Button ID="btnGridAll" runat="server" Text="معکوس همه" CausesValidation="false" OnClick="btnGridAll_Click" />
    <asp:GridView ID="gridViewTimes" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:TemplateField HeaderText="روز">
                <ItemTemplate><%# GetPersianWeekDate(Eval("USRTime_Day").ToString()) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="1">
                <ItemTemplate>
                    <asp:CheckBox ID="chk1" runat="server" Checked='<%# Eval("USRTime_Clock1") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="2">
                <ItemTemplate>
                    <asp:CheckBox ID="chk2" runat="server" Checked='<%# Eval("USRTime_Clock2") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="3">
                <ItemTemplate>
                    <asp:CheckBox ID="chk3" runat="server" Checked='<%# Eval("USRTime_Clock3") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="4">
                <ItemTemplate>
                    <asp:CheckBox ID="chk4" runat="server" Checked='<%# Eval("USRTime_Clock4") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="5">
                <ItemTemplate>
                    <asp:CheckBox ID="chk5" runat="server" Checked='<%# Eval("USRTime_Clock5") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="6">
                <ItemTemplate>
                    <asp:CheckBox ID="chk6" runat="server" Checked='<%# Eval("USRTime_Clock6") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="7">
                <ItemTemplate>
                    <asp:CheckBox ID="chk7" runat="server" Checked='<%# Eval("USRTime_Clock7") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="8">
                <ItemTemplate>
                    <asp:CheckBox ID="chk8" runat="server" Checked='<%# Eval("USRTime_Clock8") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="9">
                <ItemTemplate>
                    <asp:CheckBox ID="chk9" runat="server" Checked='<%# Eval("USRTime_Clock9") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="10">
                <ItemTemplate>
                    <asp:CheckBox ID="chk10" runat="server" Checked='<%# Eval("USRTime_Clock10") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="11">
                <ItemTemplate>
                    <asp:CheckBox ID="chk11" runat="server" Checked='<%# Eval("USRTime_Clock11") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="12">
                <ItemTemplate>
                    <asp:CheckBox ID="chk12" runat="server" Checked='<%# Eval("USRTime_Clock12") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="13">
                <ItemTemplate>
                    <asp:CheckBox ID="chk13" runat="server" Checked='<%# Eval("USRTime_Clock13") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="14">
                <ItemTemplate>
                    <asp:CheckBox ID="chk14" runat="server" Checked='<%# Eval("USRTime_Clock14") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="15">
                <ItemTemplate>
                    <asp:CheckBox ID="chk15" runat="server" Checked='<%# Eval("USRTime_Clock15") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="16">
                <ItemTemplate>
                    <asp:CheckBox ID="chk16" runat="server" Checked='<%# Eval("USRTime_Clock16") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="17">
                <ItemTemplate>
                    <asp:CheckBox ID="chk17" runat="server" Checked='<%# Eval("USRTime_Clock17") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="18">
                <ItemTemplate>
                    <asp:CheckBox ID="chk18" runat="server" Checked='<%# Eval("USRTime_Clock18") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="19">
                <ItemTemplate>
                    <asp:CheckBox ID="chk19" runat="server" Checked='<%# Eval("USRTime_Clock19") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="20">
                <ItemTemplate>
                    <asp:CheckBox ID="chk20" runat="server" Checked='<%# Eval("USRTime_Clock20") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="21">
                <ItemTemplate>
                    <asp:CheckBox ID="chk21" runat="server" Checked='<%# Eval("USRTime_Clock21") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="22">
                <ItemTemplate>
                    <asp:CheckBox ID="chk22" runat="server" Checked='<%# Eval("USRTime_Clock22") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="23">
                <ItemTemplate>
                    <asp:CheckBox ID="chk23" runat="server" Checked='<%# Eval("USRTime_Clock23") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="24">
                <ItemTemplate>
                    <asp:CheckBox ID="chk24" runat="server" Checked='<%# Eval("USRTime_Clock24") %>' />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <asp:Button ID="btnSearch" runat="server" Text="جستجو" Visible="false" OnClick="btnSearch_Click" />
    <asp:Button ID="btnPostback" runat="server" Text="بازخوانی" CausesValidation="false" style="display:none" OnClick="btnPostback_Click" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" DataSourceID="ObjectDataSource1" AllowPaging="true" PageSize="20" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
        <Columns>
            <asp:TemplateField HeaderText="انتخاب">
                <ItemTemplate>
                    <asp:CheckBox ID="chkSelected" runat="server" Checked="true" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" DataKeyNames="EMP_NO" Visible="false" OnRowDataBound="GridView2_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="انتخاب">
                <ItemTemplate>
                    <asp:CheckBox ID="chkSelected" runat="server" Checked="true" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="PERS_NO" HeaderText="شماره پرسنلی" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" EnablePaging="true"
        SelectMethod="SelectPageByGroups" SelectCountMethod="SelectCountByGroup">
        <SelectParameters>
            <asp:SessionParameter Name="UserName" SessionField="UserName" Type="String" />
            <asp:SessionParameter Name="Groups" SessionField="SectionsNo" Type="String" />
            <asp:Parameter Name="IsCut" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="MySql" Type="String" DefaultValue=" and (Sys_Active=1 or Sys_Active=0) " ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:ObjectDataSource>
    تعداد: <asp:Label ID="lblCount" runat="server" />
    <asp:Label ID="lblmsg" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
    </div>
</asp:Content>
