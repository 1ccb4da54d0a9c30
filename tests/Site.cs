using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IndWaste.Tests
{
    /// <summary>Runs applets as the site does: store seeded from web/App_Data, applets opened by moniker, rules called by name.</summary>
    public abstract class Site
    {
        protected const string NS = "Welririx.AssetManagement.IndWaste.";

        /// <summary>
        /// xUnit builds a new instance per test, so each test starts from a freshly loaded store.
        /// </summary>
        protected Site()
        {
            string dir = Directory.GetCurrentDirectory();
            while (!Directory.Exists(Path.Combine(dir, "web", "App_Data"))) dir = Path.GetDirectoryName(dir);
            Store.Load(Path.Combine(dir, "web", "App_Data"));
        }

        /// <summary>Opens an applet by moniker and loads it as its page does; NextUrl then holds that page.</summary>
        protected static Applet Open(string moniker, params object[] args)
        {
            // Cleared so that NextUrl afterwards holds only the page this open sent to.
            AppletHost.NextUrl = null;
            Applet applet = Applet.Open(moniker, null, args);
            applet.Load();
            return applet;
        }

        /// <summary>The applet that the last call opened, read from the page it was sent to.</summary>
        protected static Applet Opened()
        {
            // The instance id is taken after the last '=', e.g. "...aspx?aid=7" gives 7. A null
            // NextUrl throws here.
            Applet applet = AppletHost.Get(int.Parse(AppletHost.NextUrl.Split('=').Last()));
            applet.Load();
            return applet;
        }

        protected static GridState Grid(Applet applet, string id) { return (GridState)applet.GetControlValue(id); }

        /// <summary>The row of a grid whose cell reads text; -1 when none.</summary>
        protected static int Row(Applet applet, string grid, string text)
        {
            // Matches whole cell values exactly, with case, in any column. A cell holding a
            // non-string never matches.
            return Grid(applet, grid).Rows.FindIndex(r => r.Cells.Values.Any(v => Equals(v, text)));
        }

        /// <summary>Opens a window by a rule and clicks the row of its list that reads text; answers the window.</summary>
        protected static Applet Pick(Applet from, string rule, string text)
        {
            Rule(from, rule);
            Applet window = Opened();
            // An unmatched text passes -1 to OpenRow.
            Rule(window, "OpenRow", Row(window, "gdList", text));
            return window;
        }

        protected static Result Rule(Applet applet, string rule, params object[] args)
        {
            // Cleared so that Opened never reuses a page sent by an earlier call.
            AppletHost.NextUrl = null;
            return applet.CallRule(rule, args);
        }
    }
}
