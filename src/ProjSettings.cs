/*
 * Static helpers that read appSettings with a fallback and build app-root URLs for a page.
 */
using System;
using System.Configuration;
using System.Web.UI;

public class ProjSettings
{
    /// <summary>
    /// 取得 Web.config 的 appSettings，沒有則傳回預設值
    /// </summary>
    public static string GetAppSetting(string sKey, string sDefault)
    {
        return ConfigurationManager.AppSettings[sKey] ?? sDefault;
    }

    public static bool ClientDebugMode
    {
        // A missing key falls back to empty, so debug mode is off; the match is case-sensitive, so
        // "True" is also off.
        get { return GetAppSetting("ClientDebugMode", "") == "true"; }
    }

    /// <summary>
    /// 取得檔案從網站根目錄起的網址
    /// </summary>
    public static string ResolveURL(string sUrl, Page page)
    {
        // Prefixing "~/" makes the path relative to the application root, not the current page.
        return page.ResolveUrl("~/" + sUrl);
    }
}
