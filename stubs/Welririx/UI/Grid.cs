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
        public GridState() { Rows = new List<GridRow>(); }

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
    }

    public class Grid : Control, IPostBackEventHandler, INamingContainer
    {
        /// <summary>The applet rule a click on a row runs, with the row's key.</summary>
        public string Rule { get; set; }

        GridState State { get { return GridState.Of(((Page)Page).Applet, ID); } }

        bool filled;

        public void ClearData() { State.ClearData(); }

        /// <summary>Adds a row; the rows a request adds through the control replace those it showed before.</summary>
        public string AddRow(object key)
        {
            if (!filled) { State.ClearData(); filled = true; }
            return State.AddRow(key);
        }
        public Result SetCellData(string row, string column, object value) { return State.SetCellData(row, column, value); }

        public void RaisePostBackEvent(string key) { ((Page)Page).RunRule(ID, Rule, key); }

        protected override void Render(HtmlTextWriter writer)
        {
            List<GridColumn> columns = Controls.OfType<GridColumn>().ToList();
            writer.Write("<table id=\"" + ClientID + "\" class=\"grid\"><tr>");
            foreach (GridColumn c in columns) writer.Write("<th>" + HttpUtility.HtmlEncode(c.Header ?? c.ID) + "</th>");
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
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }
}

namespace Welririx.Property
{
    /// <summary>An address, entered as one line.</summary>
    public class AddressControl : Welririx.UI.Web.Controls.EditBox { }
}
