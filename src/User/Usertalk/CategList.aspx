<%@ Page Language="C#" Inherits="User_Usertalk_CategList" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>我的相册列表</title>
</head>
<body>
    <asp:Repeater ID="rptCategList" runat="server">
        <HeaderTemplate><ul></HeaderTemplate>
        <ItemTemplate><li><%# HttpUtility.HtmlEncode(Eval("PicCategTitle")) %></li></ItemTemplate>
        <FooterTemplate></ul></FooterTemplate>
    </asp:Repeater>
    <a href="ImgUpdateLoad.aspx">我的相册</a>
</body>
</html>
