// Stand-in for the Welririx platform: the entry that opens an applet from a link (Applet.axd?moniker=...&key=...).
namespace Welririx.UI.Web
{
    using System.Web;

    public class AppletHandler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string key = context.Request.QueryString["key"];
            AppletHost.NextUrl = null;
            Applet a = key == null ? Applet.Open(context.Request.QueryString["moniker"], null)
                                   : Applet.Open(context.Request.QueryString["moniker"], null, Welririx.Common.Utility.Converter.CastToInt(key));
            string next = AppletHost.NextUrl;
            AppletHost.NextUrl = null;
            if (next != null) { context.Response.Redirect(next, false); return; }
            context.Response.ContentType = "text/html";
            context.Response.Write("<html><body><div class=\"messagebox\">" + HttpUtility.HtmlEncode(string.Join(" ", a.MessageBoxes))
                + "</div><a href=\"" + VirtualPathUtility.ToAbsolute("~/Default.aspx") + "\">Home</a></body></html>");
        }
    }
}
