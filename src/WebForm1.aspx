<%@ Page Title="" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="WebApplication3.WebForm1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <% if (curentTour != null) { %>
    <div class="featured">
        <h2><a href="<%: curentTour.PostUrl %>"><%: curentTour.Title %></a></h2>
        <img src="<%: curentTour.ImgUrl %>" />
        <p><%: curentTour.Conclude %></p>
    </div>
    <% } %>
    <% foreach (var t in otherTours ?? tours) { %>
    <div class="tour">
        <h3><a href="<%: t.PostUrl %>"><%: t.Title %></a></h3>
        <img src="<%: t.ImgUrl %>" />
        <p><%: t.Conclude %></p>
    </div>
    <% } %>
</asp:Content>
