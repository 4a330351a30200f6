/*
 * Holds a picture's id and URL as read from the pictures table.
 */
using System;

namespace SELSATORModel
{
    /// <summary>
    /// 相册中的图片
    /// </summary>
    public class PicTure
    {
        public Guid ID { get; set; }
        public string PicUrl { get; set; }
    }
}
