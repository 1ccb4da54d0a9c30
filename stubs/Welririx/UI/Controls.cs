// Stand-in for the Welririx platform: the server controls of its pages, each a real System.Web control.
namespace Welririx.UI.Web.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Welririx.Common.Utility;
    using Welririx.UI.Web;

    static class Validation
    {
        public static void Render(HtmlTextWriter writer, string message)
        {
            if (message != null) writer.Write("<span class=\"validation\">" + HttpUtility.HtmlEncode(message) + "</span>");
        }
    }

    /// <summary>A text box; Property binds it to a component property.</summary>
    public class EditBox : TextBox, IValueControl
    {
        public string Property { get; set; }
        public bool Required { get; set; }
        public string ValidationMessage { get; set; }
        /// <summary>Unbound, the type its text must read as (Int32, DateTime...); any text when Empty.</summary>
        public TypeCode DataType { get; set; }
        public string Posted(HttpRequest request) { return ReadOnly ? null : request.Form[UniqueID]; }
        public void Show(Applet applet, object value) { Text = Converter.Show(value); }
        /// <summary>Run by the page once the text posted is set: throws a FormatException when it is not a valid value.</summary>
        public virtual void Check(Applet applet, string posted) { if (DataType != TypeCode.Empty) Converter.To(Type.GetType("System." + DataType), posted); }
        protected override void Render(HtmlTextWriter writer) { base.Render(writer); Validation.Render(writer, ValidationMessage); }
    }

    /// <summary>A drop-down list; its choices come from the markup or from the applet (LoadUOMDropDownBox...).</summary>
    public class DropDownBox : DropDownList, IValueControl
    {
        public string Property { get; set; }
        public bool Required { get; set; }
        public string ValidationMessage { get; set; }
        public string Posted(HttpRequest request) { return request.Form[UniqueID]; }
        public void Show(Applet applet, object value)
        {
            List<ListItem> items;
            if (applet.ControlItems.TryGetValue(ID, out items))
            {
                Items.Clear();
                Items.Add(new ListItem("", ""));
                Items.AddRange(items.ToArray());
            }
            ClearSelection();
            ListItem item = Items.FindByValue(Converter.Show(value));
            if (item != null) item.Selected = true;
        }
        protected override void Render(HtmlTextWriter writer) { base.Render(writer); Validation.Render(writer, ValidationMessage); }
    }

    public class CheckBox : System.Web.UI.WebControls.CheckBox, IValueControl
    {
        public string Property { get; set; }
        public bool Required { get { return false; } }
        public string ValidationMessage { get; set; }
        public string Posted(HttpRequest request)
        {
            return request.Form[UniqueID + "$shown"] == null ? null : (request.Form[UniqueID] != null).ToString();
        }
        public void Show(Applet applet, object value) { Checked = value != null && (bool)Converter.To(typeof(bool), value); }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "$shown\" value=\"1\"/>");
        }
    }

    /// <summary>An associated asset, entered by its ID.</summary>
    public class AssetControl : EditBox
    {
        /// <summary>Bound to a reference's ID ("X.Y.ID"): an ID that finds no asset of its kind (key 0) is not a valid value.</summary>
        public override void Check(Applet applet, string posted)
        {
            string[] p = (Property ?? "").Split('.');
            if (p.Length == 3 && p[2] == "ID" && posted.Trim() != "" && Converter.CastToInt(applet.GetBoundValue(p[0] + "." + p[1] + ".AssetKey")) == 0)
                throw new FormatException();
        }
    }
    /// <summary>Multi-line text, rendered as a plain textarea.</summary>
    public class HTMLComments : EditBox
    {
        public HTMLComments() { TextMode = TextBoxMode.MultiLine; Rows = 5; }
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<textarea name=\"" + UniqueID + "\" id=\"" + ClientID + "\" rows=\"" + Rows + "\" cols=\"" + Columns + "\"" + (ReadOnly ? " readonly=\"readonly\"" : "") + ">"
                + HttpUtility.HtmlEncode(Text) + "</textarea>");
        }
    }
    public class AttachmentsCtl : HTMLComments { }
    public class Label : System.Web.UI.WebControls.Label { }
    public class GroupBox : Panel { }
    public class UserControlContainer : PlaceHolder { }
    public class UCCBindOverride : PlaceHolder { }
    public class SearchGridLayout : PlaceHolder { }
    public class GridMapCoordinatorControl : PlaceHolder { }
    /// <summary>A from/to pair of date boxes, their ids the range's id + "From" and + "To"; either may be left empty.</summary>
    public class SearchRange : PlaceHolder
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Controls.Add(new LiteralControl("from "));
            Controls.Add(new EditBox { ID = ID + "From", DataType = TypeCode.DateTime });
            Controls.Add(new LiteralControl(" to "));
            Controls.Add(new EditBox { ID = ID + "To", DataType = TypeCode.DateTime });
        }
    }

    /// <summary>A button that runs the applet rule named by Rule, with Args (comma separated) as its arguments.</summary>
    public class Button : System.Web.UI.WebControls.Button
    {
        public string Rule { get; set; }
        public string Args { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Rule != null)
                ((Page)Page).RunRule(ID, Rule, string.IsNullOrEmpty(Args) ? new object[0] : Args.Split(',').Cast<object>().ToArray());
        }
    }

    /// <summary>The bar of buttons of a page.</summary>
    public class NavigationBar : Panel
    {
        public NavigationBar() { CssClass = "navbar"; }
    }

    /// <summary>Tells a tab pane of the page to show one of its tabs.</summary>
    public class CmdSetCurrentTab
    {
        public CmdSetCurrentTab(string tabPane, string tab) { TabPane = tabPane; Tab = tab; }
        public string TabPane { get; private set; }
        public string Tab { get; private set; }
    }

    /// <summary>Tells the page to collapse (or expand) one of its group boxes.</summary>
    public class CmdCollapseGroupBox
    {
        public CmdCollapseGroupBox(string groupBox, bool collapse) { GroupBox = groupBox; Collapse = collapse; }
        public string GroupBox { get; private set; }
        public bool Collapse { get; private set; }
    }

    /// <summary>One tab of a tab pane; Method is the applet rule that fills it, called with the tab's id.</summary>
    public class TabPage : PlaceHolder, INamingContainer
    {
        public string Method { get; set; }
        public string Title { get; set; }
        public int AppletId { get; set; }
        internal string Loaded { get; set; }

        /// <summary>Loads a user control as the tab's content, replacing what it held.</summary>
        public Welririx.Core.Result LoadContent(string url)
        {
            Applet a = AppletHost.Get(AppletId);
            Controls.Clear();
            Controls.Add(((Page)Page).LoadContent(url));
            Loaded = url;
            if (a != null)
            {
                a.SetControlValue("tab:" + ID, url);
                if (a.GetControlValue(Parent.ID) == null) a.SetControlValue(Parent.ID, ID);
            }
            return Welririx.Core.Result.Success;
        }
    }

    /// <summary>Tabs: a link for each tab page, and the content of the current one.</summary>
    [ParseChildren(false)]
    public class TabPane : WebControl, IPostBackEventHandler
    {
        public TabPane() : base(HtmlTextWriterTag.Div) { CssClass = "tabpane"; }

        IEnumerable<TabPage> Pages { get { return Controls.OfType<TabPage>(); } }

        /// <summary>Keeps only the tab pages of the markup, so that Controls holds tab pages alone.</summary>
        protected override void AddParsedSubObject(object obj) { if (obj is TabPage) base.AddParsedSubObject(obj); }

        /// <summary>Loads into each tab page the content the applet last filled it with.</summary>
        internal void LoadTabs(Applet applet)
        {
            foreach (TabPage page in Pages)
            {
                string url = (string)applet.GetControlValue("tab:" + page.ID);
                if (url != null && url != page.Loaded) { page.AppletId = applet.InstanceId; page.LoadContent(url); }
            }
        }

        public void RaisePostBackEvent(string tab)
        {
            Page page = (Page)Page;
            TabPage tp = Pages.First(p => p.ID == tab);
            page.Applet.SetControlValue(ID, tab);
            if (tp.Method != null) page.RunRule(ID, tp.Method, tab);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            Applet applet = ((Page)Page).Applet;
            string current = (applet == null ? null : (string)applet.GetControlValue(ID)) ?? Pages.Select(p => p.ID).FirstOrDefault();
            writer.Write("<div class=\"tabs\">");
            foreach (TabPage p in Pages)
                writer.Write("<a id=\"tab_" + p.ID + "\" class=\"" + (p.ID == current ? "tab current" : "tab") + "\" href=\""
                    + Page.ClientScript.GetPostBackClientHyperlink(this, p.ID, true) + "\">" + HttpUtility.HtmlEncode(p.Title ?? p.ID) + "</a> ");
            writer.Write("</div>");
            foreach (TabPage p in Pages.Where(x => x.ID == current)) p.RenderControl(writer);
        }
    }
}
