<%@ Page Title="مشخصات کاربر" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="WEB/Web/UserData.aspx.cs" Inherits="SeldaFen.UserData" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <asp:HiddenField ID="hdSearch" runat="server" Value="0" />
    <asp:HiddenField ID="hdEmp_No" runat="server" />
    <asp:HiddenField ID="hd_TxtPassChanged" runat="server" />
    <asp:HiddenField ID="hdTabPage" runat="server" />
    <h3>مشخصات کاربر</h3>
    <table>
        <tr>
            <td>شناسه کاربری</td>
            <td><asp:TextBox ID="txtUserID" runat="server" /></td>
        </tr>
        <tr>
            <td>کلمه عبور</td>
            <td><asp:TextBox ID="txtPass" runat="server" /></td>
        </tr>
        <tr>
            <td>شماره کارت</td>
            <td>
                <asp:TextBox ID="txtEmpNo" runat="server" ReadOnly="true" />
                <asp:ImageButton ID="btnSearch" runat="server" AlternateText="جستجو" CausesValidation="false" />
                <asp:Label ID="lblEmpName" runat="server" />
            </td>
        </tr>
        <tr>
            <td>بخش</td>
            <td><asp:TextBox ID="txtSection" runat="server" ReadOnly="true" /></td>
        </tr>
        <tr>
            <td>تلفن</td>
            <td><asp:TextBox ID="txtTel" runat="server" /></td>
        </tr>
        <tr>
            <td>تاریخ شروع</td>
            <td><zr:DatePicker ID="DateStart" runat="server" /></td>
        </tr>
        <tr>
            <td>تاریخ انقضا</td>
            <td><zr:DatePicker ID="DateEnd" runat="server" /></td>
        </tr>
    </table>
    <asp:Panel ID="pnlMain" runat="server">
        <asp:RadioButton ID="rdSelf" runat="server" GroupName="UserAccess" Text="فقط خود شخص" AutoPostBack="true" OnCheckedChanged="rdSelf_CheckedChanged1" />
        <asp:RadioButton ID="rdSections" runat="server" GroupName="UserAccess" Text="قسمت ها" AutoPostBack="true" OnCheckedChanged="rdSections_CheckedChanged1" />
        <asp:Panel ID="pnlGozarsh" runat="server">
            <asp:CheckBox ID="chkKarkerd" runat="server" Text="کارکرد" />
            <asp:CheckBox ID="chkMorakhasiMamoriat" runat="server" Text="مرخصی و ماموریت" />
        </asp:Panel>
        <asp:Panel ID="pnlChk" runat="server">
            <asp:Button ID="btnAll" runat="server" Text="همه" CausesValidation="false" OnClick="btnAll_Click1" />
            <asp:Button ID="btnNothing" runat="server" Text="هیچکدام" CausesValidation="false" OnClick="btnNothing_Click1" />
            <asp:Button ID="btnReverse" runat="server" Text="معکوس" CausesValidation="false" OnClick="btnReverse_Click1" />
            <asp:CheckBoxList ID="chkSections" runat="server" />
        </asp:Panel>
    </asp:Panel>
    <div>ساعات مجاز استفاده</div>
    <asp:Button ID="btnGridAll" runat="server" Text="معکوس همه" CausesValidation="false" OnClick="btnGridAll_Click" />
    <asp:GridView ID="gridViewTimes" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="gridViewTimes_SelectedIndexChanged">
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
    <asp:Label ID="lblMessage" runat="server" />
    <asp:Label ID="lblMsg" runat="server" />
    <div>
        <asp:Button ID="btnOk" runat="server" Text="ثبت" OnClick="btnOk_Click" />
    </div>
</asp:Content>
