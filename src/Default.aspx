<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BingMapProjectDemo._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="pn_tabmenutt" runat="server">Tìm địa điểm</asp:Panel>
    <asp:Panel ID="pn_tabmenutt_hover" runat="server">
        <asp:ImageMap ID="tt_hover" runat="server" ImageUrl="~/Images/tab_timdiadiem.png" HotSpotMode="Navigate">
            <asp:RectangleHotSpot Left="0" Top="0" Right="100" Bottom="24" NavigateUrl="Default.aspx?searchtype=1" AlternateText="Tìm địa điểm" />
        </asp:ImageMap>
    </asp:Panel>
    <asp:Panel ID="pn_tabmenutd" runat="server">Tìm đường</asp:Panel>
    <asp:Panel ID="pn_tabmenutd_hover" runat="server"><a href="Default.aspx?searchtype=">Tìm đường</a></asp:Panel>
    <asp:Panel ID="pnSearchAddress" runat="server"><h2>Tìm địa điểm</h2></asp:Panel>
    <asp:Panel ID="pnSearchRoute" runat="server"><h2>Tìm đường</h2></asp:Panel>
    <asp:Panel ID="pnLeftMenu" runat="server">
        <asp:Panel ID="pnDiDong1" runat="server">Di động</asp:Panel>
        <asp:Panel ID="pnDiDong2" runat="server"><a href="Default.aspx?type=didong">Di động</a></asp:Panel>
        <asp:Panel ID="pnHuongDan1" runat="server">Hướng dẫn</asp:Panel>
        <asp:Panel ID="pnHuongDan2" runat="server"><a href="Default.aspx?type=huongdan">Hướng dẫn</a></asp:Panel>
        <asp:Panel ID="pnLienHe1" runat="server">Liên hệ</asp:Panel>
        <asp:Panel ID="pnLienHe2" runat="server"><a href="Default.aspx?type=lienhe">Liên hệ</a></asp:Panel>
    </asp:Panel>
    <asp:Panel ID="pnLeftMenu2" runat="server">
        <asp:Panel ID="pnDuongDi1" runat="server">Đường đi</asp:Panel>
        <asp:Panel ID="pnDuongDi2" runat="server"><a href="Default.aspx?searchtype=&amp;type=duongdi">Đường đi</a></asp:Panel>
    </asp:Panel>
    <asp:Label ID="Label1" runat="server" />
</asp:Content>
