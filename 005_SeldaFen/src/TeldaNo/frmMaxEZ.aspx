<%@ Page Title="سقف اضافه کار پرسنل" Language="C#" MasterPageFile="~/SeldaFen/MainMaster.master" AutoEventWireup="true" CodeBehind="frmMaxEZ.aspx.cs" Inherits="SeldaFen.frmMaxEZ" %>
<asp:Content ID="Content1" ContentPlaceHolderID="CPMain" runat="server">
    <h3>سقف اضافه کار ماهانه پرسنل</h3>
    <asp:GridView ID="gridView" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" DataKeyNames="EMP_NO" AllowPaging="true" PageSize="20">
        <Columns>
            <asp:BoundField DataField="EMP_NO" HeaderText="شماره کارت" />
            <asp:BoundField DataField="NAME" HeaderText="نام" />
            <asp:BoundField DataField="FAMILY" HeaderText="نام خانوادگی" />
            <asp:BoundField DataField="MAXEZ1" HeaderText="فروردین" />
            <asp:BoundField DataField="MAXEZ2" HeaderText="اردیبهشت" />
            <asp:BoundField DataField="MAXEZ3" HeaderText="خرداد" />
            <asp:BoundField DataField="MAXEZ4" HeaderText="تیر" />
            <asp:BoundField DataField="MAXEZ5" HeaderText="مرداد" />
            <asp:BoundField DataField="MAXEZ6" HeaderText="شهریور" />
            <asp:BoundField DataField="MAXEZ7" HeaderText="مهر" />
            <asp:BoundField DataField="MAXEZ8" HeaderText="آبان" />
            <asp:BoundField DataField="MAXEZ9" HeaderText="آذر" />
            <asp:BoundField DataField="MAXEZ10" HeaderText="دی" />
            <asp:BoundField DataField="MAXEZ11" HeaderText="بهمن" />
            <asp:BoundField DataField="MAXEZ12" HeaderText="اسفند" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Core.CoreProvider" SelectMethod="getMax_EzEmp_SpecPaging"
        SelectCountMethod="getMax_EzEmp_Spec_Count" EnablePaging="true" StartRowIndexParameterName="startRowIndex" MaximumRowsParameterName="maximumRows" />
</asp:Content>
