/*
 * Reads and deletes rows of the SQLite albums table. Every select shares one column list and one
 * row mapper, so the column order in Columns must match the reader indexes in Read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;
using SELSATORModel;

namespace BDUBLL
{
    /// <summary>
    /// 相册业务逻辑
    /// </summary>
    public class PicCateg_BLL
    {
        private const string Columns = "SELECT id, user_id, title, state, password FROM albums ";

        private static PicCateg Read(SqliteDataReader r)
        {
            return new PicCateg
            {
                ID = r.GetGuid(0),
                PicCategUserID = r.GetInt32(1),
                PicCategTitle = r.GetString(2),
                State = r.GetInt32(3),
                PicCategPws = r.IsDBNull(4) ? null : r.GetString(4)
            };
        }

        //用户userID的所有相册，按建立的先后
        public List<PicCateg> GetPicCategList(int userID, int viewerID, string strWhere)
        {
            return SqlHelper.Query(Columns + "WHERE user_id = @p0 ORDER BY rowid", Read, userID);
        }

        //一个相册，不存在为null
        public PicCateg GetPicCateg(Guid id)
        {
            // FirstOrDefault gives null when no album has this id.
            return SqlHelper.Query(Columns + "WHERE id = @p0", Read, id).FirstOrDefault();
        }

        //删除相册
        public void Del(Guid id)
        {
            SqlHelper.Execute("DELETE FROM albums WHERE id = @p0", id);
        }
    }
}
