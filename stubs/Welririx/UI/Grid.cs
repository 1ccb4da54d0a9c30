// Stand-in for the Welririx platform: grids. The applet keeps each grid's rows (a GridState under the grid's id);
// the Grid control shows them under the columns its markup declares, and a click on a row runs its Rule with the row's key.
namespace Welririx.UI.Web.Controls
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web;

    public class GridRow
    {
        public object Key { get; set; }
        public Dictionary<string, object> Cells { get; private set; }
        public GridRow() { Cells = new Dictionary<string, object>(); }
    }

    /// <summary>The rows of a grid.</summary>
    public class GridState
    {
        public List<GridRow> Rows { get; private set; }
        public GridState() { Rows = new List<GridRow>(); DeletedKeys = new List<object>(); }

        /// <summary>For a bound grid, the "Comp.Property" binding of the component collection it shows.</summary>
        public string Bind { get; set; }

        /// <summary>Keys of the rows deleted in the page, until AcceptEdits.</summary>
        public List<object> DeletedKeys { get; private set; }

        public Result AcceptEdits() { DeletedKeys.Clear(); return Result.Success; }

        /// <summary>A bound grid reads its collection again each time it is shown: nothing is left to do here.</summary>
        public Result Refresh(bool reload) { return Result.Success; }

        public void ClearData() { Rows.Clear(); }

        /// <summary>Adds a row for a key and answers its row id.</summary>
        public string AddRow(object key)
        {
            Rows.Add(new GridRow { Key = key });
            return (Rows.Count - 1).ToString();
        }

        public Result SetCellData(string row, string column, object value)
        {
            Rows[Converter.CastToInt(row)].Cells[column] = value;
            return Result.Success;
        }

        /// <summary>The grid state an applet keeps for a grid id, made when it has none.</summary>
        public static GridState Of(Applet applet, string grid)
        {
            GridState s = applet.GetControlValue(grid) as GridState;
            if (s == null) applet.SetControlValue(grid, s = new GridState());
            return s;
        }
    }

    /// <summary>A column of a grid: Header over the cells stored under Cell, or under its id.</summary>
    public class GridColumn : Control
    {
        public string Header { get; set; }
        public string Cell { get; set; }
        /// <summary>For a bound grid, the property (a path such as "ComponentType.Code") of each component the column shows.</summary>
        public string Field { get; set; }
    }

    public class Grid : Control, IPostBackEventHandler, INamingContainer
    {
        /// <summary>The applet rule a click on a row runs, with the row's key.</summary>
        public string Rule { get; set; }

        /// <summary>A bound grid: the "Comp.Property" binding of the component collection it shows, a row for each component.</summary>
        public string Bind { get; set; }
        /// <summary>For a bound grid, the property path of each component that keys its row.</summary>
        public string KeyField { get; set; }
        /// <summary>The applet rule that a row's Delete link runs, the row's key put in the grid state's DeletedKeys.</summary>
        public string DeleteRule { get; set; }
        /// <summary>For a bound grid, the moniker of the component its Add puts in the collection, its KeyField set to the code chosen.</summary>
        public string AddComponent { get; set; }
        /// <summary>The moniker of the components (with Code and Description) that Add chooses from.</summary>
        public string Choices { get; set; }

        GridState State { get { return GridState.Of(((Page)Page).Applet, ID); } }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (Bind != null && ((Page)Page).Applet != null) State.Bind = Bind;
        }

        /// <summary>Fills a bound grid's rows from its collection.</summary>
        void ReadBound(List<GridColumn> columns)
        {
            State.ClearData();
            System.Collections.IEnumerable items = ((Page)Page).Applet.GetComponentProperty(Bind) as System.Collections.IEnumerable;
            if (items == null) return;
            foreach (object item in items)
            {
                string row = State.AddRow(Read(item, KeyField));
                foreach (GridColumn c in columns.Where(x => x.Field != null)) State.SetCellData(row, c.ID, Read(item, c.Field));
            }
        }

        static object Read(object target, string path)
        {
            foreach (string part in (path ?? "").Split('.'))
            {
                System.Reflection.PropertyInfo p = target == null ? null : target.GetType().GetProperty(part);
                target = p == null ? null : p.GetValue(target, null);
            }
            return target;
        }

        public void ClearData() { State.ClearData(); }

        public string AddRow(object key) { return State.AddRow(key); }
        public Result SetCellData(string row, string column, object value) { return State.SetCellData(row, column, value); }

        public void RaisePostBackEvent(string key)
        {
            if (AddComponent != null && key == "add")
            {
                object item = Monikers.Create(AddComponent);
                int dot = KeyField.LastIndexOf('.');
                object target = dot < 0 ? item : Read(item, KeyField.Substring(0, dot));
                target.GetType().GetProperty(KeyField.Substring(dot + 1)).SetValue(target, Page.Request.Form[UniqueID + "$choice"], null);
                ((ComponentCollection)((Page)Page).Applet.GetComponentProperty(Bind)).Add((IComponent)item);
                return;
            }
            if (DeleteRule != null && key.StartsWith("delete:"))
            {
                State.DeletedKeys.Add(key.Substring("delete:".Length));
                ((Page)Page).RunRule(ID, DeleteRule);
                return;
            }
            ((Page)Page).RunRule(ID, Rule, key);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            List<GridColumn> columns = Controls.OfType<GridColumn>().ToList();
            if (Bind != null) ReadBound(columns);
            writer.Write("<table id=\"" + ClientID + "\" class=\"grid\"><tr>");
            foreach (GridColumn c in columns) writer.Write("<th>" + HttpUtility.HtmlEncode(c.Header ?? c.ID) + "</th>");
            if (DeleteRule != null) writer.Write("<th></th>");
            writer.Write("</tr>");
            foreach (GridRow row in State.Rows)
            {
                writer.Write("<tr>");
                for (int i = 0; i < columns.Count; i++)
                {
                    object v;
                    string text = HttpUtility.HtmlEncode(Converter.Show(row.Cells.TryGetValue(columns[i].Cell ?? columns[i].ID, out v) ? v : null));
                    if (i == 0 && Rule != null)
                        text = "<a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, Converter.Show(row.Key), true) + "\">" + (text == "" ? "open" : text) + "</a>";
                    writer.Write("<td>" + text + "</td>");
                }
                if (DeleteRule != null)
                    writer.Write("<td><a class=\"delete\" href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, "delete:" + Converter.Show(row.Key), true) + "\">Delete</a></td>");
                writer.Write("</tr>");
            }
            writer.Write("</table>");
            if (AddComponent == null) return;
            writer.Write("<select name=\"" + UniqueID + "$choice\">");
            foreach (object c in BusinessComponent.FindAll(Choices, null, null))
                writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(Converter.Show(Read(c, "Code"))) + "\">"
                    + HttpUtility.HtmlEncode(Converter.Show(Read(c, "Code")) + " - " + Converter.Show(Read(c, "Description"))) + "</option>");
            writer.Write("</select> <a class=\"add\" href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, "add", true) + "\">Add</a>");
        }
    }
}

namespace Welririx.Property
{
    /// <summary>An address, entered as one line.</summary>
    public class AddressControl : Welririx.UI.Web.Controls.EditBox { }
}
