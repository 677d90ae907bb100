/*
 * A login user control that builds a return URL from the current request with its timeout
 * parameters stripped. It also emits a script that warns visitors on old Internet Explorer who are
 * not logged in, and in client debug mode a script that prefills the login fields from app
 * settings. Page_Load uses the stored visibility flag to show or hide the login table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using System.Text;

public class Common_UserControls_loginModule : System.Web.UI.UserControl
{
    protected TextBox txtLOGINID;
    protected HtmlInputHidden hidPWD;
    protected TextBox txtLOGINPWD;
    protected HtmlInputHidden hidSystype;
    protected HtmlTable tableLoginMod;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)base.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)base.Context.ApplicationInstance; }
    }
    private bool _bVisible = true;
    /// <summary>
    /// Only the setter is overridden, so the value is stored rather than applied at once; Page_Load
    /// copies it onto tableLoginMod on the first request only, and the control itself still
    /// renders.
    /// </summary>
    public override bool Visible
    {
        set
        {
            _bVisible = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            tableLoginMod.Visible = _bVisible;
        }
    }

    /// <summary>
    /// 取得跳轉前網址
    /// </summary>   
    public string GetFromUrl()
    {
        ProjBasePage MyBasicPage = Page as ProjBasePage;
        string sUrl = Request.Url.ToString();
        string sReturnUrl = "";
        string sParam = "";
        List<string> lstRequest = new List<string>();

        string[] sArr = Request.Url.ToString().Split('?');
        //判斷是否有參數，有則一個一個找出來
        if (sArr.Length > 1)
        {
            // Takes only the text between the first and second '?'. Any pair whose text contains
            // "timeout", in either name or value, is dropped. For example,
            // "/a.aspx?x=1&timeout=y&z=2" keeps "x=1" and "z=2".
            string sReturnTmp = sUrl.Split('?')[1];
            foreach (string s in sReturnTmp.Split('&'))
            {
                if (!s.Contains("timeout")) { lstRequest.Add(s); }
            }
        }

        // The first kept pair gets '?' and later ones '&', so "/a.aspx?x=1&z=2" results; if
        // nothing is kept, the URL has no query string.
        for (int i = 0; i < lstRequest.Count; i++)
        {
            if (sParam == "")
            {
                sParam = sParam + "?" + lstRequest[i];
            }
            else
            {
                sParam = sParam + "&" + lstRequest[i];
            }
        }

        sReturnUrl = sUrl.Split('?')[0] + sParam;
        // Requires the hosting page to be a ProjBasePage, whose UrlEncode produces the returned
        // value.
        return MyBasicPage.UrlEncode(sReturnUrl);
    }

    public string GetWarningIE6HTML()
    {
        StringBuilder sbDiv = new StringBuilder(1024);

        // Logged-in users get an empty string; the conditional comment limits the script to IE 7
        // and earlier.
        if (!ProjMasterPage.IsLogin)
        {
            sbDiv.AppendLine("<!--[if lte IE 7]>");
            sbDiv.AppendLine("<script language='javascript' type='text/javascript'>");
            sbDiv.AppendLine("$(document).ready(function() {");
            // The 1 ms timeout runs the dialog after the ready handlers queued so far.
            sbDiv.AppendLine("setTimeout(function(){");
            sbDiv.AppendLine("var sUrl='" + ProjSettings.ResolveURL("warningIE.htm", this.Page) + "'");
            sbDiv.AppendLine("newAlert('<iframe src='+sUrl+' scrolling=no frameborder=0 marginheight=0 marginwidth=0 style=width:650px;height:417px></iframe>');");
            // Widens the dialog's outer container and caps its content height so the 650px iframe
            // fits.
            sbDiv.AppendLine("$('div[id*=divAlertDialog]').parent().parent().width(700);" +
                            "$('div[id*=divAlertDialog]').find('div:first').css('max-height','500px');");
            // Once the current ROC date, parsed as a base-10 integer, exceeds the fixed threshold,
            // the alert's close button is removed.
            sbDiv.AppendLine("if(parseInt('" + BaseClass.Date.GetCurrentRocDate() + "',10)>1010101)" +
                "$('input:button[id*=closeAlert]').parent().remove();");

            sbDiv.AppendLine("},1);");
            sbDiv.AppendLine("});");
            sbDiv.AppendLine("</script>");
            sbDiv.AppendLine("<![endif]-->");

        }
        return sbDiv.ToString();
    }

    /// <summary>
    /// 方便登入用
    /// </summary>
    public string ConvenientLoginScript()
    {
        string sScript = "";
        // Needs debug mode and both test settings non-empty; otherwise the script is empty.
        if (ProjSettings.ClientDebugMode && (ProjSettings.GetAppSetting("Web_TestID",
            "") != "" && ProjSettings.GetAppSetting("Web_TestPWD", "") != ""))
        {
            sScript += "$('input:text[id*=txtLOGINID]').val('" + ProjSettings.GetAppSetting("Web_TestID", "") + "');";
            sScript += "$('input:password[id*=txtLOGINPWD]').val('" + ProjSettings.GetAppSetting("Web_TestPWD", "") + "');";
        }

        return sScript;
    }
}
