/*
 * Holds a user's id and name as read from the users table.
 */
namespace EvreTix.Model
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class M_UserInfo
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
    }
}
