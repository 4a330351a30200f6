/*
 * Lists, fetches and deletes rows of the pictures table, mapping each row through Read, which
 * expects id and then url as the first two columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;
using SELSATORModel;

namespace BDUBLL
{
    /// <summary>
    /// 图片业务逻辑
    /// </summary>
    public class PicTure_BLL
    {
        private static PicTure Read(SqliteDataReader r)
        {
            return new PicTure { ID = r.GetGuid(0), PicUrl = r.GetString(1) };
        }

        //相册中的所有图片，按上传的先后
        public List<PicTure> GetPicTureList(Guid categID, string strWhere)
        {
            // Only pictures whose album_id equals the given id are returned, and an unknown album
            // gives an empty list.
            return SqlHelper.Query("SELECT id, url FROM pictures WHERE album_id = @p0 ORDER BY rowid", Read, categID);
        }

        //一张图片，不存在为null
        public PicTure GetPic(Guid id)
        {
            return SqlHelper.Query("SELECT id, url FROM pictures WHERE id = @p0", Read, id).FirstOrDefault();
        }

        //删除图片
        public void DelPic(Guid id)
        {
            SqlHelper.Execute("DELETE FROM pictures WHERE id = @p0", id);
        }
    }
}
