/*
 * Signs a user in by matching name and password in the users table. It then stores the numeric
 * user id as the forms-auth name, which other pages convert back to an int.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI.WebControls;

/// <summary>
/// 登录页 ~/user/login.aspx
/// </summary>
public partial class User_Login : System.Web.UI.Page
{
    protected TextBox txtUserName;
    protected TextBox txtPassword;
    protected Label lblMessage;

    //用户名和密码正确则登录，并回到来时的页面，没有来时的页面则到相册页
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        List<int> ids = SqlHelper.Query("SELECT id FROM users WHERE name = @p0 AND password = @p1",
            r => r.GetInt32(0), txtUserName.Text, txtPassword.Text);
        if (ids.Count == 0)
        {
            lblMessage.Text = "用户名或密码错误！";
            return;
        }
        //Mono 的 RedirectFromLoginPage 不读 defaultUrl，没有 ReturnUrl 时回到 DefaultUrl
        FormsAuthentication.SetAuthCookie(ids[0].ToString(), false);
        // A ReturnUrl, such as the one CheckIsLogin adds, sends the user back, and without one the
        // configured DefaultUrl is used.
        Response.Redirect(string.IsNullOrEmpty(Request.QueryString["ReturnUrl"]) ? FormsAuthentication.DefaultUrl : Request.QueryString["ReturnUrl"]);
    }
}
