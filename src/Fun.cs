/*
 * Shows a browser alert on page load, JavaScript-encoding the message so quotes stay inside the
 * string literal.
 */
using System.Web;
using System.Web.UI;

/// <summary>
/// 公用函数
/// </summary>
public class Fun
{
    //弹出提示框
    public static void MessBox(string message, Page page)
    {
        page.ClientScript.RegisterStartupScript(page.GetType(), "MessBox", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
    }
}
