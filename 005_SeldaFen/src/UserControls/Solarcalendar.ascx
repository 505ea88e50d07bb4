<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Solarcalendar.ascx.cs" Inherits="SeldaFen.UserControls.Solarcalendar" %>
