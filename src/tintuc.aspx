<%@ Page Title="" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="tintuc.aspx.cs" Inherits="WebApplication3.tintuc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Tin tức</h2>
    <p>Lịch khởi hành mới cho mùa hè đã được cập nhật.</p>
</asp:Content>
