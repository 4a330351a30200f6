/*
 * Plain data holder for an album (相册) record: a Guid ID, a user ID, a title, a State code and
 * PicCategPws, with no logic.
 */
using System;

namespace SELSATORModel
{
    /// <summary>
    /// 相册
    /// </summary>
    public class PicCateg
    {
        public Guid ID { get; set; }
        public int PicCategUserID { get; set; }
        public string PicCategTitle { get; set; }
        //1 所有人可见，2 仅好友可见，3 仅自己可见，4 密码设置
        public int State { get; set; }
        public string PicCategPws { get; set; }
    }
}
