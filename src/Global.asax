<%@ Application Codebehind="Global.asax.cs" Inherits="Tao_QR.Global" Language="C#" %>
