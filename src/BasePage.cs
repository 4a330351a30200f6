/*
 * Member pages inherit this to read the signed-in user's numeric id.
 */
using System;
using System.Web.UI;

/// <summary>
/// 会员页面的基类
/// </summary>
public class BasePage : Page
{
    //当前登录用户的UserID，未登录为0
    protected int currentUser
    {
        get { return User.Identity.IsAuthenticated ? Convert.ToInt32(User.Identity.Name) : 0; }
    }
}
