// Stand-in for the Welririx platform: the page base classes. A page shows the applet named by ?aid=, binds its
// controls to the applet's components ("Comp.Property" in a control's Property) and runs the rules its
// buttons, tabs and grids name.
namespace Welririx.UI.Web.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Welririx.Common.Utility;
    using Welririx.UI.Web;

    /// <summary>A control that holds a value: bound to a component property, or kept by the applet under its id.</summary>
    public interface IValueControl
    {
        string Property { get; }
        bool Required { get; }
        string ValidationMessage { get; set; }
        /// <summary>The value posted for the control, or null when the form did not carry it.</summary>
        string Posted(HttpRequest request);
        void Show(Applet applet, object value);
    }

    public class Page : System.Web.UI.Page
    {
        readonly List<object> commands = new List<object>();

        /// <summary>The applet shown, named by ?aid=.</summary>
        public Applet Applet { get; internal set; }

        public Welririx.Core.Result AddCommand(object command) { commands.Add(command); return Welririx.Core.Result.Success; }

        /// <summary>The heading of the page, shown in its PageTitle literal; the applet's title when not set.</summary>
        public string HeaderTitle { get; set; }

        public Control FindControlDeep(string id) { return Find(this, id); }

        static Control Find(Control root, string id)
        {
            if (root.ID == id) return root;
            foreach (Control c in root.Controls)
            {
                Control f = Find(c, id);
                if (f != null) return f;
            }
            return null;
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Applet = AppletHost.Get(Converter.CastToInt(Request.QueryString["aid"]));
            if (Applet == null) { Response.Redirect("~/Default.aspx", false); return; }
            Applet.Page = this;
            Control host = FindControl("AppletView");
            if (host != null && Applet.ViewUrl != null && Applet.ViewUrl.EndsWith(".ascx"))
                host.Controls.Add(LoadContent(Applet.ViewUrl));
            SyncTabs();
        }

        /// <summary>Loads into the tab panes the contents the applet filled them with.</summary>
        void SyncTabs()
        {
            foreach (TabPane pane in All(this).OfType<TabPane>().ToList()) pane.LoadTabs(Applet);
        }

        /// <summary>Loads a user control, its path taken from the site's root when not rooted.</summary>
        public Control LoadContent(string url)
        {
            Control c = LoadControl(url.StartsWith("~") || url.StartsWith("/") ? url : "~/" + url);
            c.ID = "content";
            return c;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Applet != null)
            {
                Welririx.Core.Context.CurrentContext = new Welririx.Core.Context { InstanceId = Applet.InstanceId };
                Applet.Load();
                SyncTabs();
                Applet.RequiredControls.Clear();
                foreach (Control c in All(this).Where(x => x is IValueControl && x.ID != null))
                {
                    IValueControl v = (IValueControl)c;
                    if (v.Required) Applet.RequiredControls[c.ID] = v.Property;
                    string posted = IsPostBack ? v.Posted(Request) : null;
                    if (posted == null) continue;
                    try
                    {
                        if (string.IsNullOrEmpty(v.Property)) Applet.SetControlValue(c.ID, posted);
                        else Applet.SetBoundValue(v.Property, posted);
                        if (c is EditBox) ((EditBox)c).Check(Applet, posted);
                    }
                    catch (FormatException) { Applet.SetValidationMessage(c.ID, "'" + posted + "' is not a valid value."); }
                }
            }
            base.OnLoad(e);
        }

        /// <summary>Runs a rule of the applet for a control of the page, then shows where it leads.</summary>
        public void RunRule(string source, string rule, params object[] args)
        {
            Applet.VContext.SourceID = source;
            if (Applet.ValidationMessages.Count == 0 || rule.StartsWith("Rule_")) Applet.CallRule(rule, args);
            SyncTabs();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Applet == null) return;
            string next = AppletHost.NextUrl;
            AppletHost.NextUrl = null;
            if (string.Equals(next, AppRelativeVirtualPath + "?aid=" + Applet.InstanceId, StringComparison.OrdinalIgnoreCase)) next = null;
            if (next != null && Applet.MessageBoxes.Count == 0 && Applet.ValidationMessages.Count == 0)
            {
                Response.Redirect(next, false);
                Context.ApplicationInstance.CompleteRequest();
                return;
            }
            if (Applet.Title != null) Title = Applet.Title;
            foreach (string id in Applet.HiddenControls) { Control c = FindControlDeep(id); if (c != null) c.Visible = false; }
            System.Web.UI.WebControls.Literal heading = FindControlDeep("PageTitle") as System.Web.UI.WebControls.Literal;
            if (heading != null) heading.Text = HttpUtility.HtmlEncode(HeaderTitle ?? Applet.Title);
            foreach (Control c in All(this).Where(x => x is IValueControl && x.ID != null))
            {
                IValueControl v = (IValueControl)c;
                string msg;
                v.ValidationMessage = Applet.ValidationMessages.TryGetValue(c.ID, out msg) ? msg : null;
                v.Show(Applet, string.IsNullOrEmpty(v.Property) ? Applet.GetControlValue(c.ID) : Applet.GetBoundValue(v.Property));
            }
            if (Form != null)
            {
                string boxes = string.Concat(Applet.MessageBoxes.Select(m => "<div class=\"messagebox\">" + HttpUtility.HtmlEncode(m) + "</div>"));
                if (next != null && boxes.Length > 0) boxes += "<a class=\"continue\" href=\"" + ResolveUrl(next) + "\">Continue</a>";
                Form.Controls.AddAt(0, new LiteralControl(boxes));
            }
            Applet.MessageBoxes.Clear();
            Applet.ValidationMessages.Clear();
        }
    }

    /// <summary>The page of an asset or inspection info viewer.</summary>
    public class InfoViewerPage : Page { }
}
