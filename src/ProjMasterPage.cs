/*
 * Base master page that reports whether the current request's user is authenticated.
 */
using System;
using System.Web;
using System.Web.UI;

public class ProjMasterPage : MasterPage
{
    /// <summary>
    /// 是否已登入
    /// </summary>
    public static bool IsLogin
    {
        // Reads HttpContext.Current, so it needs an active request.
        get { return HttpContext.Current.User.Identity.IsAuthenticated; }
    }
}
