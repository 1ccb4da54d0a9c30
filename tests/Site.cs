using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IndWaste.Tests
{
    /// <summary>Runs applets as the site does: store seeded from web/App_Data, applets opened by moniker, rules called by name.</summary>
    public abstract class Site
    {
        protected const string NS = "Welririx.AssetManagement.IndWaste.";

        protected Site()
        {
            string dir = Directory.GetCurrentDirectory();
            while (!Directory.Exists(Path.Combine(dir, "web", "App_Data"))) dir = Path.GetDirectoryName(dir);
            Store.Load(Path.Combine(dir, "web", "App_Data"));
        }

        /// <summary>Opens an applet by moniker and loads it as its page does; NextUrl then holds that page.</summary>
        protected static Applet Open(string moniker, params object[] args)
        {
            AppletHost.NextUrl = null;
            Applet applet = Applet.Open(moniker, null, args);
            applet.Load();
            return applet;
        }

        /// <summary>The applet that the last call opened, read from the page it was sent to.</summary>
        protected static Applet Opened()
        {
            Applet applet = AppletHost.Get(int.Parse(AppletHost.NextUrl.Split('=').Last()));
            applet.Load();
            return applet;
        }

        protected static Result Rule(Applet applet, string rule, params object[] args)
        {
            AppletHost.NextUrl = null;
            return applet.CallRule(rule, args);
        }
    }
}
