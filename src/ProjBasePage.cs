/*
 * Base page that gives derived pages URL encoding through the page's Server object.
 */
using System;
using System.Web.UI;

public class ProjBasePage : Page
{
    /// <summary>
    /// 網址編碼
    /// </summary>
    public string UrlEncode(string sUrl)
    {
        return Server.UrlEncode(sUrl);
    }
}
