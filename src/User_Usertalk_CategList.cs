/*
 * Lists the signed-in user's albums, sending unauthenticated visitors to login first, then binding
 * the repeater to their albums.
 */
using System;
using System.Web.UI.WebControls;
using EvreTix.BLL;
using BDUBLL;

/// <summary>
/// 相册列表页 ~/User/Usertalk/CategList.aspx，删除相册后转到这里
/// </summary>
public partial class User_Usertalk_CategList : BasePage
{
    protected Repeater rptCategList;

    protected void Page_Load(object sender, EventArgs e)
    {
        new B_User().CheckIsLogin();
        rptCategList.DataSource = new PicCateg_BLL().GetPicCategList(this.currentUser, this.currentUser, null);
        rptCategList.DataBind();
    }
}
