<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CheckUserAccess.ascx.cs" Inherits="SeldaFen.UserControls.CheckUserAccess" %>
