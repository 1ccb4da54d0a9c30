// Stand-in for the Welririx platform: the applet runtime. The host creates applets by moniker (full type name),
// keeps them for the life of the site, shows each in its page and runs the rules that page asks for by name.
namespace Welririx.UI.Web
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Web.UI.WebControls;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Data;

    /// <summary>Creates components and applets by moniker, from the assemblies that sit beside the platform's.</summary>
    public static class Monikers
    {
        static Monikers()
        {
            AppDomain d = AppDomain.CurrentDomain;
            foreach (string dll in System.IO.Directory.GetFiles(System.IO.Path.Combine(d.BaseDirectory, d.RelativeSearchPath ?? ""), "Welririx*.dll"))
                if (!d.GetAssemblies().Any(a => a.GetName().Name == System.IO.Path.GetFileNameWithoutExtension(dll)))
                    Assembly.Load(System.IO.Path.GetFileNameWithoutExtension(dll));
        }

        public static object Create(string moniker)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(moniker, false);
                if (t != null) return Activator.CreateInstance(t);
            }
            throw new ArgumentException("No class has the moniker " + moniker);
        }
    }

    /// <summary>The components an applet works on, each under its own id.</summary>
    public class ComponentList : IEnumerable
    {
        readonly Dictionary<string, object> comps = new Dictionary<string, object>();

        public void Add(object component, string id) { comps[id] = component; }
        public void Add(string moniker, string id) { comps[id] = Monikers.Create(moniker); }
        public object GetByID(string id) { object c; return comps.TryGetValue(id, out c) ? c : null; }
        public void Remove(string id) { comps.Remove(id); }
        public IEnumerator GetEnumerator() { return comps.Values.GetEnumerator(); }
    }

    /// <summary>What raised the running rule.</summary>
    public class ViewContext
    {
        public string SourceID { get; set; }
        /// <summary>Instance id of the running applet.</summary>
        public int InstanceId { get { return Welririx.Core.Context.CurrentContext.InstanceId; } }
    }

    /// <summary>The applets alive in the site and where the browser goes next.</summary>
    public static class AppletHost
    {
        static readonly Dictionary<int, Applet> applets = new Dictionary<int, Applet>();
        static int lastId;
        [ThreadStatic] static string nextUrl;

        /// <summary>The page that the last OpenWindow or ReturnToHomePage asked for; null when none.</summary>
        public static string NextUrl { get { return nextUrl; } set { nextUrl = value; } }

        internal static int Register(Applet applet)
        {
            lock (applets) { applets[++lastId] = applet; return lastId; }
        }

        public static Applet Get(int instanceId)
        {
            lock (applets) { Applet a; return applets.TryGetValue(instanceId, out a) ? a : null; }
        }
    }

    /// <summary>
    /// Base of every applet: its components (CompList), the values of its controls, its messages,
    /// and the calls its rules make on the host.
    /// </summary>
    public abstract class Applet
    {
        readonly Dictionary<string, object> controlValues = new Dictionary<string, object>();
        Controls.Page view;

        public int InstanceId { get; private set; }
        /// <summary>The context of the running applet.</summary>
        public Welririx.Core.Context Context { get { return Welririx.Core.Context.CurrentContext; } }
        public ComponentList CompList { get; private set; }
        public ViewContext VContext { get; private set; }
        public Applet Parent { get; private set; }
        public string ViewUrl { get; private set; }
        public string Title { get; private set; }
        public bool IsClean { get; set; }
        public bool IsNewWindow { get; set; }
        public int Width { get { return 800; } }
        public int Height { get { return 600; } }
        public string PagePath { get { return "~"; } }
        internal bool Loaded { get; set; }

        /// <summary>Validation messages by control id, and message boxes, shown with the next page.</summary>
        public Dictionary<string, string> ValidationMessages { get; private set; }
        public List<string> MessageBoxes { get; private set; }
        /// <summary>Choices of drop-down boxes by control id.</summary>
        public Dictionary<string, List<ListItem>> ControlItems { get; private set; }
        /// <summary>Ids of the controls of the page that the applet does not use, hidden when it shows.</summary>
        public HashSet<string> HiddenControls { get; private set; }
        /// <summary>Ids and bindings of the controls that must not be empty, as the page declares them.</summary>
        public Dictionary<string, string> RequiredControls { get; private set; }

        protected Applet()
        {
            CompList = new ComponentList();
            VContext = new ViewContext();
            ValidationMessages = new Dictionary<string, string>();
            MessageBoxes = new List<string>();
            ControlItems = new Dictionary<string, List<ListItem>>();
            RequiredControls = new Dictionary<string, string>();
            HiddenControls = new HashSet<string>();
        }

        /// <summary>The page the applet is shown in; outside a request, a page of its own.</summary>
        public Controls.Page Page
        {
            get { return view ?? (view = new Controls.Page { Applet = this }); }
            set { view = value; }
        }

        /// <summary>Creates an applet by moniker and opens its view with the arguments given.</summary>
        public static Applet Open(string moniker, Applet parent, params object[] args)
        {
            Applet a = (Applet)Monikers.Create(moniker);
            a.Parent = parent;
            a.InstanceId = AppletHost.Register(a);
            Welririx.Core.Context.CurrentContext = new Welririx.Core.Context { InstanceId = a.InstanceId };
            Result r = a.SetDefaultValues();
            if (r.IsSuccess) r += a.CallInitView(args);
            if (!r.IsSuccess && r.Message != null) a.MessageBoxes.Add(r.Message);
            return a;
        }

        Result CallInitView(object[] args)
        {
            MethodInfo m = GetType().GetMethods().Where(x => x.Name == "InitView")
                .OrderBy(x => x.GetParameters().Length == args.Length && x.GetParameters().Zip(args, (p, v) => v == null || p.ParameterType.IsInstanceOfType(v)).All(ok => ok) ? 0 : 1)
                .ThenBy(x => Math.Abs(x.GetParameters().Length - args.Length)).First();
            object[] call = m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(object[]) ? new object[] { args }
                : m.GetParameters().Length == 1 && args.Length == 1 ? args
                : m.GetParameters().Select((p, i) => i < args.Length ? Converter.To(p.ParameterType, args[i]) : null).ToArray();
            return (Result)m.Invoke(this, call);
        }

        /// <summary>Runs a public rule of the applet by name, as a button, tab or grid of its page asks.</summary>
        public Result CallRule(string rule, params object[] args)
        {
            Welririx.Core.Context.CurrentContext = new Welririx.Core.Context { InstanceId = InstanceId };
            MethodInfo m = GetType().GetMethods().FirstOrDefault(x => x.Name == rule && x.ReturnType == typeof(Result)
                && (x.GetParameters().Length == args.Length || (x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType == typeof(object[]))));
            if (m == null) throw new MissingMethodException(GetType().FullName, rule);
            object[] call = m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(object[]) ? new object[] { args }
                : m.GetParameters().Select((p, i) => Converter.To(p.ParameterType, args[i])).ToArray();
            try { return (Result)m.Invoke(this, call); }
            catch (TargetInvocationException e) { OpenErrorBox(e.InnerException); return Result.Error(e.InnerException.Message); }
        }

        /// <summary>Runs InitialLoad once, when the applet's page first shows.</summary>
        public Result Load()
        {
            if (Loaded) return Result.Success;
            Loaded = true;
            Welririx.Core.Context.CurrentContext = new Welririx.Core.Context { InstanceId = InstanceId };
            return InitialLoad();
        }

        protected virtual Result SetDefaultValues() { return Result.Success; }
        public virtual Result InitView() { return Result.Success; }
        public virtual Result InitView(object key) { return InitView(); }
        protected virtual Result InitialLoad() { return Result.Success; }

        public Welririx.Core.Security.User CurrentUser { get { return Context.CurrentUser; } }

        public object NewComponent(string moniker) { return Monikers.Create(moniker); }
        public object NewComponent(string moniker, object user) { return Monikers.Create(moniker); }

        /// <summary>Reads a "Comp.Property" binding.</summary>
        public object GetBoundValue(string binding)
        {
            object target; PropertyInfo p = Resolve(binding, out target);
            return p == null ? null : p.GetValue(target, null);
        }

        /// <summary>Writes a "Comp.Property" binding, converting the value to the property's type.</summary>
        public void SetBoundValue(string binding, object value)
        {
            object target; PropertyInfo p = Resolve(binding, out target);
            if (p != null && p.CanWrite) p.SetValue(target, Converter.To(p.PropertyType, value), null);
        }

        PropertyInfo Resolve(string binding, out object target)
        {
            string[] parts = binding.Split('.');
            target = CompList.GetByID(parts[0]);
            for (int i = 1; target != null; i++)
            {
                PropertyInfo p = target.GetType().GetProperty(parts[i]);
                if (p == null || i == parts.Length - 1) return p;
                target = p.GetValue(target, null);
            }
            return null;
        }

        /// <summary>Reads a "Comp.Property" binding (a component, or a collection of components).</summary>
        public object GetComponentProperty(string binding) { return GetBoundValue(binding); }

        /// <summary>
        /// The value kept under the first control id that contains name; when none is kept yet, the grid state
        /// of that id (made as GridState.Of makes it), as a grid that was not shown yet has.
        /// </summary>
        public object GetControlValueContaining(string name)
        {
            foreach (KeyValuePair<string, object> v in controlValues)
                if (v.Key.Contains(name)) return v.Value;
            return Controls.GridState.Of(this, name);
        }

        public object GetControlValue(string name) { object v; return controlValues.TryGetValue(name, out v) ? v : null; }
        public void SetControlValue(string name, object value) { controlValues[name] = value; }
        public string GetDecoratedName(string name) { return name; }

        /// <summary>The control of the applet's page with this id, or null; a grid found is emptied for the rule to fill.</summary>
        public System.Web.UI.Control FindControl(string id)
        {
            System.Web.UI.Control c = view == null ? null : view.FindControlDeep(id);
            if (c is Controls.Grid) ((Controls.Grid)c).ClearData();
            return c;
        }

        public string GetLocalString(string key)
        {
            Dictionary<string, object> row = Store.Table("LocalString").FirstOrDefault(r => Store.Same(Store.Get(r, "Key"), key));
            return row == null ? key : (string)Store.Get(row, "Text");
        }

        public Result LoadLocalString(ref string text, string key)
        {
            text = GetLocalString(key);
            return Result.Success;
        }

        /// <summary>Loads a local string and puts the arguments into its {0}, {1}...</summary>
        public Result LoadLocalString(ref string text, string key, string[] args)
        {
            text = args.Length == 0 ? GetLocalString(key) : string.Format(GetLocalString(key), args);
            return Result.Success;
        }

        /// <summary>Fills a drop-down box with the units of measure of one kind.</summary>
        public Result LoadUOMDropDownBox(string control, string uomType)
        {
            ControlItems[control] = Store.Table("UOM").Where(r => Store.Same(Store.Get(r, "Type"), uomType))
                .Select(r => new ListItem((string)Store.Get(r, "Description"), (string)Store.Get(r, "Code"))).ToList();
            return Result.Success;
        }

        public void SetViewTabTitle(string title) { Title = title; }
        public void SetValidationMessage(string control, string message) { ValidationMessages[control] = message; }
        public void OpenMessageBox(string message) { MessageBoxes.Add(message); }
        public void OpenErrorBox(Exception e) { MessageBoxes.Add(e.Message); }

        /// <summary>Checks that every required control of the page holds a value.</summary>
        public bool ValidatePageControls()
        {
            foreach (KeyValuePair<string, string> c in RequiredControls)
                if (Converter.Show(c.Value != null ? GetBoundValue(c.Value) : GetControlValue(c.Key)).Trim() == "")
                    SetValidationMessage(c.Key, GetLocalString("Required"));
            return !RequiredControls.Keys.Any(ValidationMessages.ContainsKey);
        }

        public Result ValidateChildApplets() { return Result.Success; }

        /// <summary>Shows the applet's view: a page, or a user control in the host page.</summary>
        public Result OpenWindow(string url, int width, int height)
        {
            ViewUrl = url;
            AppletHost.NextUrl = (url.EndsWith(".ascx") ? "~/AppletHost.aspx" : url) + "?aid=" + InstanceId;
            return Result.Success;
        }

        public Result OpenWindow(string url) { return OpenWindow(url, Width, Height); }

        /// <summary>Shows the applet's view again, in the window it opened.</summary>
        public Result ReturnToView() { return OpenWindow(ViewUrl, Width, Height); }

        public void ReturnToHomePage() { AppletHost.NextUrl = "~/Default.aspx"; }

        /// <summary>Opens another applet by moniker, its InitView called with the arguments.</summary>
        public Result CallChildApplet(string moniker, object parentKey, params object[] args)
        {
            Applet child = Open(moniker, this, args);
            MessageBoxes.AddRange(child.MessageBoxes.Where(m => !MessageBoxes.Contains(m)));
            return Result.Success;
        }

        /// <summary>Loads a user control into a tab page of the view and shows that tab.</summary>
        public Result FillTab(string tabPane, string tabPage, string url)
        {
            SetControlValue(tabPane, tabPage);
            SetControlValue("tab:" + tabPage, url);
            Controls.TabPage page = FindControl(tabPage) as Controls.TabPage;
            if (page != null && url != page.Loaded) { page.AppletId = InstanceId; page.LoadContent(url); }
            return Result.Success;
        }
    }
}
