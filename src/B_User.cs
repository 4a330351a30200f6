/*
 * Gives pages the signed-in user. It sends anonymous visitors to login, and turns the
 * authenticated name, which holds the numeric user id set at login, into a user record from the
 * users table.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using EvreTix.Model;

namespace EvreTix.BLL
{
    /// <summary>
    /// 用户业务逻辑
    /// </summary>
    public class B_User
    {
        //未登录则转到登录页
        public void CheckIsLogin()
        {
            if (!HttpContext.Current.User.Identity.IsAuthenticated)
            {
                // The current raw URL is URL-encoded into ReturnUrl so that the login page can
                // send the user back here.
                HttpContext.Current.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl));
            }
        }

        //当前登录的用户
        public M_UserInfo GetLogin()
        {
            return GetUserByUserID(Convert.ToInt32(HttpContext.Current.User.Identity.Name));
        }

        //根据UserID获取用户，不存在为null
        public M_UserInfo GetUserByUserID(int userID)
        {
            return SqlHelper.Query("SELECT id, name FROM users WHERE id = @p0",
                r => new M_UserInfo { UserID = r.GetInt32(0), UserName = r.GetString(1) }, userID).FirstOrDefault();
        }
    }
}
