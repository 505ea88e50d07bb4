<%@ Application Codebehind="Global.asax.cs" Inherits="SeldaFen.Global" Language="C#" %>
