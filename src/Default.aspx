<%@ Page Language="C#" MasterPageFile="~/Site.Master" CodeBehind="_Default.aspx.cs" Inherits="Tao_QR._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:TextBox ID="txtgen" runat="server" />
    <asp:Button ID="btntaoLai" runat="server" Text="Tạo lại" OnClick="btntaoLai_Click" />
    <p id="done" runat="server"></p>
    <asp:Image ID="Image1" runat="server" />
</asp:Content>
