using System.Web;

namespace ASP
{
    /// <summary>
    /// 站点的应用程序类（设计器文件的 ApplicationInstance）
    /// </summary>
    public class global_asax : HttpApplication
    {
    }
}
