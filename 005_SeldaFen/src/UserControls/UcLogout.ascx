<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../WEB/SeldaFenUI/UserControls/UcLogout.ascx.cs" Inherits="SeldaFen.UserControls.UcLogout" %>
