// Stand-in for the Welririx platform: the database. Tables of rows held in memory for the life of the site,
// seeded at start from the site's data files (App_Data/*.xml: one element a row, its name the table,
// its attributes the columns).
namespace Welririx.Core.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Hosting;
    using System.Xml.Linq;
    using Welririx.Common.Utility;

    public static class Store
    {
        static Dictionary<string, List<Dictionary<string, object>>> tables;
        static readonly Dictionary<string, int> lastKeys = new Dictionary<string, int>();
        static readonly object sync = new object();

        /// <summary>Seeds the store from the data files of a folder, dropping what it held.</summary>
        public static void Load(string dataFolder)
        {
            var t = new Dictionary<string, List<Dictionary<string, object>>>();
            foreach (string file in System.IO.Directory.GetFiles(dataFolder, "*.xml").OrderBy(f => f))
            foreach (XElement e in XDocument.Load(file).Root.Elements())
                Rows(t, e.Name.LocalName).Add(e.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value));
            lock (sync) { tables = t; lastKeys.Clear(); }
        }

        static List<Dictionary<string, object>> Rows(Dictionary<string, List<Dictionary<string, object>>> t, string name)
        {
            List<Dictionary<string, object>> rows;
            if (!t.TryGetValue(name, out rows)) t[name] = rows = new List<Dictionary<string, object>>();
            return rows;
        }

        /// <summary>The rows of a table; a table nothing was written to is empty.</summary>
        public static List<Dictionary<string, object>> Table(string name)
        {
            lock (sync)
            {
                if (tables == null)
                {
                    tables = new Dictionary<string, List<Dictionary<string, object>>>();
                    if (HostingEnvironment.IsHosted) Load(HostingEnvironment.MapPath("~/App_Data"));
                }
                return Rows(tables, name);
            }
        }

        public static object Get(Dictionary<string, object> row, string column)
        {
            object v;
            return row.TryGetValue(column, out v) ? v : null;
        }

        /// <summary>True when a stored value and a value asked for read the same.</summary>
        public static bool Same(object stored, object wanted)
        {
            return string.Equals(Converter.Show(stored), Converter.Show(wanted), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Rows whose columns match every criterion given: text starts with it, other values equal it.</summary>
        public static IEnumerable<Dictionary<string, object>> Search(string table, IDictionary<string, object> criteria)
        {
            return Table(table).Where(row => criteria.All(c =>
                c.Value is string ? Converter.Show(Get(row, c.Key)).StartsWith((string)c.Value, StringComparison.OrdinalIgnoreCase)
                                  : Same(Get(row, c.Key), c.Value))).ToList();
        }

        /// <summary>A key above every key the table holds or was handed out, as a database never hands out a key twice.</summary>
        public static int NextKey(string table, string keyColumn)
        {
            lock (sync)
            {
                int last;
                lastKeys.TryGetValue(table, out last);
                return lastKeys[table] = Math.Max(last, Table(table).Select(r => Converter.CastToInt(Get(r, keyColumn))).DefaultIfEmpty(0).Max()) + 1;
            }
        }
    }
}
