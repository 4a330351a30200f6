<%@ Page Language="C#" Inherits="User_Usertalk_ImgUpdateLoad" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>我的相册</title>
</head>
<body>
    <form id="form1" runat="server">
        <div id="us_topinfo" runat="server">
            <asp:DataList ID="dltCategList" runat="server" RepeatColumns="4" RepeatDirection="Horizontal" OnItemCommand="Item_Command">
                <ItemTemplate>
                    <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/album.png" CommandArgument='<%# Eval("ID") %>' AlternateText='<%# Eval("PicCategTitle") %>' /><br />
                    <%# HttpUtility.HtmlEncode(Eval("PicCategTitle")) %>
                </ItemTemplate>
            </asp:DataList>
            <p><%= content %></p>
            共<asp:Label ID="Allnum" runat="server" />个相册，每页<asp:Label ID="pagess" runat="server" />个，
            第<asp:Label ID="Nowpage" runat="server" />/<asp:Label ID="PageSize" runat="server" />页
            <asp:Label ID="Toppage" runat="server" />
            <asp:Label ID="Nextpage" runat="server" />
            <asp:Label ID="Downpage" runat="server" />
            <asp:Label ID="Endpage" runat="server" />
            <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
        </div>
        <div id="s_bright" runat="server" style="display: none">
            <p><%= UserName %><%= CategName %> <%= type %></p>
            <asp:DataList ID="dltPicList" runat="server" RepeatColumns="4" RepeatDirection="Horizontal">
                <HeaderTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">删除相册</asp:LinkButton>
                </HeaderTemplate>
                <ItemTemplate>
                    <asp:Image ID="Image1" runat="server" ImageUrl='<%# GetUrl((Guid)Eval("ID")) %>' />
                </ItemTemplate>
            </asp:DataList>
            共<asp:Label ID="Allnum1" runat="server" />张图片，每页<asp:Label ID="pagess1" runat="server" />张，
            第<asp:Label ID="Nowpage1" runat="server" />/<asp:Label ID="PageSize1" runat="server" />页
            <asp:Label ID="Toppage1" runat="server" />
            <asp:Label ID="Nextpage1" runat="server" />
            <asp:Label ID="Downpage1" runat="server" />
            <asp:Label ID="Endpage1" runat="server" />
            <asp:DropDownList ID="DropDownList2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList2_SelectedIndexChanged" />
        </div>
    </form>
</body>
</html>
