<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../ZaltaVelWeb/UserControls/CheckStatus.ascx.cs" Inherits="SeldaFen.UserControls.CheckStatus" %>
