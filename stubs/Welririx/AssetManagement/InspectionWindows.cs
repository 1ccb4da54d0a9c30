// Stand-in for the Welririx platform: the small inspection windows (reference, pop-up and search applets).
// Each shows one record (gdInfo), a list (gdList, a click on a row runs OpenRow) and actions (gdActions)
// in ~/AssetManagement/InspectionWindow.aspx; a search window hands the row chosen to the applet that opened it.
namespace Welririx.AssetManagement
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;

    public abstract class InspectionWindowApplet : Applet
    {
        readonly List<KeyValuePair<string, Func<Result>>> actions = new List<KeyValuePair<string, Func<Result>>>();
        readonly List<BusinessComponent> rows = new List<BusinessComponent>();
        protected int m_ParentKey;

        protected virtual string WindowUrl { get { return PagePath + "/AssetManagement/InspectionWindow.aspx"; } }

        /// <summary>Fills the window for the key (or record) it was opened with.</summary>
        protected abstract Result Fill(object key);

        public override Result InitView() { return InitView(null); }

        object openedWith;

        public override Result InitView(object key)
        {
            openedWith = key;
            if (!(key is BusinessComponent)) m_ParentKey = Converter.CastToInt(key);
            SetViewTabTitle(System.Text.RegularExpressions.Regex.Replace(GetType().Name.Substring(4).Replace("Applet", ""), @"\B([A-Z])", " $1"));
            Result r = Fill(key);
            return r + OpenWindow(WindowUrl, Width, Height);
        }

        /// <summary>Shows a record, a row a column.</summary>
        protected void ShowRecord(object record)
        {
            GridState g = GridState.Of(this, "gdInfo");
            g.ClearData();
            if (record == null) return;
            foreach (PropertyInfo p in record.GetType().GetProperties().Where(x => x.CanRead && x.GetIndexParameters().Length == 0
                && (x.PropertyType.IsValueType || x.PropertyType == typeof(string)) && x.DeclaringType != typeof(BusinessComponent)))
            {
                string row = g.AddRow(p.Name);
                g.SetCellData(row, "gcField", p.Name);
                g.SetCellData(row, "gcValue", p.GetValue(record, null));
            }
        }

        protected void AddInfo(string field, object value)
        {
            GridState g = GridState.Of(this, "gdInfo");
            string row = g.AddRow(field);
            g.SetCellData(row, "gcField", field);
            g.SetCellData(row, "gcValue", value);
        }

        /// <summary>Lists records; their Code (or ObservationCode, ComponentType...) and Description show.</summary>
        protected void ShowList(IEnumerable records)
        {
            rows.Clear();
            GridState g = GridState.Of(this, "gdList");
            g.ClearData();
            foreach (BusinessComponent c in records)
            {
                rows.Add(c);
                string row = g.AddRow(rows.Count - 1);
                g.SetCellData(row, "gcCode", Column(c, "Code", "ObservationCode", "ComponentTypeCode", "ComponentType", "UnitNumber"));
                g.SetCellData(row, "gcDescription", Column(c, "Description", "ObservationDescription"));
                g.SetCellData(row, "gcValue", Column(c, "Value", "Weight", "SeverityDescription"));
            }
        }

        static object Column(object c, params string[] names)
        {
            foreach (string n in names)
            {
                PropertyInfo p = c.GetType().GetProperty(n);
                if (p != null && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))) return p.GetValue(c, null);
            }
            return null;
        }

        protected BusinessComponent ListRow(object index) { return rows[Converter.CastToInt(index)]; }

        protected void ClearActions()
        {
            actions.Clear();
            GridState.Of(this, "gdActions").ClearData();
        }

        /// <summary>Offers an action in the window's action list.</summary>
        protected void AddAction(string title, Func<Result> action)
        {
            actions.Add(new KeyValuePair<string, Func<Result>>(title, action));
            GridState g = GridState.Of(this, "gdActions");
            g.SetCellData(g.AddRow(actions.Count - 1), "gcAction", title);
        }

        /// <summary>Offers to open another applet on a key, when the applet is named.</summary>
        protected void AddAction(string title, string moniker, object key)
        {
            if (!string.IsNullOrEmpty(moniker)) AddAction(title, () => CallChildApplet(moniker, null, key));
        }

        /// <summary>Fills the window again for the key (or record) it was opened with, and shows it.</summary>
        public Result Reopen() { return InitView(openedWith); }

        public Result RunAction(object index) { return actions[Converter.CastToInt(index)].Value(); }

        /// <summary>A click on a list row: shows that record unless the window does more.</summary>
        public virtual Result OpenRow(object index)
        {
            ShowRecord(ListRow(index));
            return Result.Success;
        }

        /// <summary>Goes back to the applet that opened the window.</summary>
        public Result Close()
        {
            if (Parent != null) return Parent.ReturnToView();
            ReturnToHomePage();
            return Result.Success;
        }

        /// <summary>Hands a record chosen in a search window to the applet that opened it, and goes back there.</summary>
        protected Result Choose(BusinessComponent record)
        {
            Result r = Parent == null ? Result.Success : Parent.CallRule("Chosen", record);
            return r + Close();
        }

        /// <summary>The create or update inspection applet this window was opened from, however deep.</summary>
        protected Applet Inspection
        {
            get
            {
                Applet a = Parent;
                while (a != null && !(a is AssetCreateServiceInspApplet) && !(a is AssetUpdateServiceInspApplet)) a = a.Parent;
                return a;
            }
        }

        /// <summary>The applet of the same asset type (same four-letter prefix, IWBF...) by its name without the prefix.</summary>
        protected string Sibling(string name) { return Inspections.Sibling(this, name); }
    }

    /// <summary>Names the classes of one asset type: they share a four-letter prefix (IWBF, IWMH...) and a namespace.</summary>
    public static class Inspections
    {
        public static string Prefix(object o) { return o.GetType().Name.Substring(0, 4); }
        public static string Sibling(object o, string name) { return o.GetType().Namespace + "." + Prefix(o) + name; }
    }
}

namespace Welririx.AssetManagement
{
    using System.Linq;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web.Controls;

    /// <summary>Chooses the inspection type, and opens the reference windows of the type chosen.</summary>
    public abstract class AssetInspectionTypeApplet : InspectionWindowApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPENDX { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_APP_SERVINSPINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEINFO { get; }
        protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
        protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }

        protected override Result Fill(object key)
        {
            ShowList(BusinessComponent.FindAll(m_MON_SERVINSPTYPE, "AssetType", m_AssetType));
            return Result.Success;
        }

        /// <summary>Shows the type clicked and what can be done with it.</summary>
        public override Result OpenRow(object index)
        {
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
            type.InspectionType = ((ServiceInspectionType)ListRow(index)).InspectionType;
            Result r = type.LoadByKey();
            int key = type.InspectionType;
            ShowRecord(type);
            AddInfo("Indexes", BusinessComponent.FindAll(m_MON_SERVINSPTYPENDX, "TypeKey", key).Count);
            ClearActions();
            if (Parent != null) AddAction("Use this inspection type", () => Parent.CallRule("SetInspectionType", key) + Close());
            AddAction("Type information", m_APP_SERVINSPINFO, key);
            AddAction("Type details", m_APP_SERVINSPTYPEINFO, key);
            AddAction("Detail entry page", m_APP_SERVINSPTYPEDETAIL, key);
            AddAction("Indexes", m_APP_SERVINSPTYPENDXINFO, key);
            AddAction("Observations", m_APP_SERVINSPTYPEOBSINFO, key);
            AddAction("Components", m_APP_SERVINSPTYPECOMPINFO, key);
            foreach (ServiceInspectionTypeObservation obs in BusinessComponent.FindAll(m_MON_SERVINSPTYPEOBS, "TypeKey", key))
            {
                AddAction("Observation " + obs.ObservationCode, m_APP_SERVINSPTYPEOBSDETAIL, obs.Key);
                if (BusinessComponent.FindAll(m_MON_SERVINSPTYPESEV, "ObservationKey", obs.Key).Count > 0)
                    AddAction("Severities of " + obs.ObservationCode, m_APP_SERVINSPTYPESEVINFO, obs.Key);
            }
            return r;
        }
    }

    /// <summary>An inspection type and the other types of its asset type.</summary>
    public abstract class AssetServiceInspTypeInfoApplet : InspectionWindowApplet
    {
        protected abstract int m_InspTypeParentAccessGroupKey { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }

        protected override Result Fill(object key)
        {
            ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
            type.InspectionType = m_ParentKey;
            Result r = type.LoadByKey();
            CompList.Add(type, "InspType");
            ShowRecord(type);
            AddInfo("Access group", m_InspTypeAccessGroupPath + type.Code);
            AddInfo("Parent access group", m_InspTypeParentAccessGroupKey);
            IInspectionCollection all = (IInspectionCollection)CompList.GetByID("InspTypes");
            all.LoadBy("AssetType", type.AssetType);
            ShowList(all);
            return r;
        }
    }

    /// <summary>An inspection type and the details it asks for.</summary>
    public abstract class AssetServInspTypeDetailApplet : InspectionWindowApplet
    {
        protected override Result Fill(object key)
        {
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
            type.InspectionType = m_ParentKey;
            Result r = type.LoadByKey();
            ShowRecord(type);
            ShowList(BusinessComponent.FindAll(Inspections.Sibling(type, "ServiceInspectionTypeDetail"), "TypeKey", m_ParentKey));
            return r;
        }
    }

    /// <summary>The indexes of an inspection type.</summary>
    public abstract class AssetServiceInspIndexInfoApplet : InspectionWindowApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPNDX { get; }

        protected override Result Fill(object key)
        {
            IInspectionCollection indexes = (IInspectionCollection)CompList.GetByID("InspIndexes");
            Result r = indexes.LoadBy("TypeKey", m_ParentKey);
            ShowList(indexes);
            AddInfo("Asset type", m_AssetType);
            return r;
        }

        public override Result OpenRow(object index)
        {
            ServiceInspectionTypeIndex ndx = (ServiceInspectionTypeIndex)NewComponent(m_MON_SERVINSPNDX);
            ndx.Key = ((ServiceInspectionTypeIndex)ListRow(index)).Key;
            Result r = ndx.LoadByKey();
            ShowRecord(ndx);
            return r;
        }
    }

    /// <summary>The details of an inspection type, with the values entered for the inspection; a click enters one.</summary>
    public abstract class AssetServiceTypeDetailPageApplet : InspectionWindowApplet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }

        protected override Result Fill(object key)
        {
            IInspectionCollection links = (IInspectionCollection)CompList.GetByID("DetailLinks");
            Result r = links.LoadBy("TypeKey", m_ParentKey);
            ShowList(links);
            GridState g = GridState.Of(this, "gdList");
            AssetCreateServiceInspApplet create = Inspection as AssetCreateServiceInspApplet;
            if (create != null)
                foreach (GridRow row in g.Rows)
                {
                    ServiceInspectionDetail d = create.Details.FirstOrDefault(x => x.DetailKey == ((ServiceInspectionTypeDetail)ListRow(row.Key)).Key);
                    row.Cells["gcValue"] = d == null ? null : d.Value;
                }
            return r;
        }

        public override Result OpenRow(object index)
        {
            return CallChildApplet(m_APP_CREATESERVDETAIL, null, ((ServiceInspectionTypeDetail)ListRow(index)).Key);
        }
    }

    /// <summary>Enters the value of one detail of the inspection type.</summary>
    public abstract class AssetCreateServiceTypeDetailApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }

        protected override string WindowUrl { get { return PagePath + "/AssetManagement/InspectionDetailEntry.aspx"; } }

        ServiceInspectionDetail Detail { get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); } }

        protected override Result Fill(object key)
        {
            ServiceInspectionTypeDetail def = (ServiceInspectionTypeDetail)NewComponent(m_MON_SERVINSPTYPEDETAIL);
            def.Key = m_ParentKey;
            Result r = def.LoadByKey();
            ShowRecord(def);
            Detail.DetailKey = def.Key;
            Detail.Description = def.Description;
            AssetCreateServiceInspApplet create = Inspection as AssetCreateServiceInspApplet;
            AssetUpdateServiceInspApplet update = Inspection as AssetUpdateServiceInspApplet;
            var details = create != null ? create.Details : update != null ? update.Details : null;
            ServiceInspectionDetail entered = details == null ? null : details.FirstOrDefault(d => d.DetailKey == def.Key);
            if (entered != null) Detail.Value = entered.Value;
            ClearActions();
            AddAction("Detail pop-up", m_APP_SERVDETAILPOP, Detail);
            return r;
        }

        /// <summary>Hands the value to the inspection being made or updated, and goes back.</summary>
        public Result SaveDetail()
        {
            Result r = Inspection == null ? Result.Success : Inspection.CallRule("SetDetail", Detail);
            InspectionWindowApplet window = Parent as InspectionWindowApplet;
            return r + (window != null ? window.Reopen() : Close());
        }
    }

    /// <summary>Shows a detail entered in an inspection, as it is stored when it is saved.</summary>
    public abstract class AssetServiceDetailPopApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVINSPDETAIL { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override Result Fill(object key)
        {
            ServiceInspectionDetail detail = key as ServiceInspectionDetail;
            Result r = Result.Success;
            if (detail == null || detail.Key != 0)
            {
                int saved = detail == null ? m_ParentKey : detail.Key;
                detail = (ServiceInspectionDetail)NewComponent(m_MON_SERVINSPDETAIL);
                detail.Key = saved;
                r = detail.LoadByKey();
            }
            CompList.Add(detail, "ServiceInspDetail");
            ShowRecord(detail);
            ClearActions();
            AddAction("Select another detail", m_APP_SERVINSPDETAILPAGESEL, detail.InspectionNumber);
            AddAction("Enter this detail", m_APP_SERVINSPCREATEDETAIL, detail.DetailKey);
            return r;
        }

        /// <summary>A detail chosen in the detail selection window: the window shows it from now on.</summary>
        public Result Chosen(object record) { return InitView(record); }
    }

    /// <summary>Shows an observation made in an inspection.</summary>
    public abstract class AssetServiceObsDetailPopApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override Result Fill(object key)
        {
            ServiceInspectionObservation obs = key as ServiceInspectionObservation;
            Result r = Result.Success;
            if (obs == null)
            {
                obs = (ServiceInspectionObservation)NewComponent(m_MON_SERVINSPOBS);
                obs.Key = m_ParentKey;
                r = obs.LoadByKey();
            }
            ShowRecord(obs);
            ClearActions();
            AddAction("Details of the inspection", m_APP_SERVINSPDETAILPAGESEL, obs.InspectionNumber);
            ServiceInspection insp = Inspection == null ? null : (ServiceInspection)Inspection.CompList.GetByID("ServiceInsp");
            if (insp != null)
                foreach (ServiceInspectionTypeDetail d in BusinessComponent.FindAll(Inspections.Sibling(obs, "ServiceInspectionTypeDetail"), "TypeKey", insp.InspectionTypeKey))
                    AddAction("Enter detail " + d.Code, m_APP_SERVINSPCREATEDETAIL, d.Key);
            return r;
        }

        public Result Chosen(object record)
        {
            ShowRecord(record);
            return Result.Success;
        }
    }

    /// <summary>The observations of an inspection type; a click shows one and the last time it was made.</summary>
    public abstract class AssetServiceInspTypeObsInfoApplet : InspectionWindowApplet
    {
        protected string m_CL_SERVINSPTYPEOBS { get { return "InspTypeObservations"; } }
        protected string m_CL_OBSERVATION { get { return "InspTypeObservation"; } }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }

        protected override Result Fill(object key)
        {
            IInspectionCollection all = (IInspectionCollection)CompList.GetByID(m_CL_SERVINSPTYPEOBS);
            Result r = all.LoadBy("TypeKey", m_ParentKey);
            ShowList(all);
            return r;
        }

        public override Result OpenRow(object index)
        {
            ServiceInspectionTypeObservation obs = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
            obs.Key = ((ServiceInspectionTypeObservation)ListRow(index)).Key;
            Result r = obs.LoadByKey();
            CompList.Add(obs, m_CL_OBSERVATION);
            ShowRecord(obs);
            ClearActions();
            BusinessComponent made = BusinessComponent.FindAll(Inspections.Sibling(obs, "ServiceInspectionObservation"), "ObservationKey", obs.Key).LastOrDefault();
            if (made != null) AddAction("Last time observed", m_APP_SERVDETAILPOP, made);
            return r;
        }
    }

    /// <summary>An observation of an inspection type, with its severities.</summary>
    public abstract class AssetServiceInspTypeObsDetailApplet : InspectionWindowApplet
    {
        protected override Result Fill(object key)
        {
            ServiceInspectionTypeObservation obs = (ServiceInspectionTypeObservation)CompList.GetByID("InspTypeObs");
            obs.Key = m_ParentKey;
            Result r = obs.LoadByKey();
            ShowRecord(obs);
            ShowList(BusinessComponent.FindAll(Inspections.Sibling(obs, "ServiceInspectionTypeObSeverity"), "ObservationKey", obs.Key));
            return r;
        }
    }

    /// <summary>The severities of an observation of an inspection type.</summary>
    public abstract class AssetServiceInspTypeObsSevInfoApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }

        protected override Result Fill(object key)
        {
            IInspectionCollection all = (IInspectionCollection)CompList.GetByID("ObsSeverity");
            Result r = all.LoadBy("ObservationKey", m_ParentKey);
            ShowList(all);
            return r;
        }

        public override Result OpenRow(object index)
        {
            ServiceInspectionTypeObSeverity sev = (ServiceInspectionTypeObSeverity)NewComponent(m_MON_SERVINSPTYPEOBSEV);
            sev.Key = ((ServiceInspectionTypeObSeverity)ListRow(index)).Key;
            Result r = sev.LoadByKey();
            ShowRecord(sev);
            return r;
        }
    }

    /// <summary>The component types an inspection type looks at.</summary>
    public abstract class AssetServiceInspCompInfoApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVTYPES { get; }

        protected override Result Fill(object key)
        {
            ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVTYPES);
            type.InspectionType = m_ParentKey;
            Result r = type.LoadByKey();
            CompList.Add(type, "InspType");
            ShowRecord(type);
            ShowList(BusinessComponent.FindAll(Inspections.Sibling(type, "ServiceInspectionTypeComp"), "TypeKey", m_ParentKey));
            return r;
        }
    }

    /// <summary>The instructions of an inspection type and of its observations.</summary>
    public abstract class AssetOpenInstructionApplet : InspectionWindowApplet
    {
        protected abstract string m_MON_SERVINSP { get; }

        protected override Result Fill(object key)
        {
            ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVINSP);
            type.InspectionType = m_ParentKey;
            Result r = type.LoadByKey();
            AddInfo("Inspection type", type.Description);
            AddInfo("Instructions", type.Instructions);
            ShowList(BusinessComponent.FindAll(Inspections.Sibling(type, "ServiceInspectionTypeObservation"), "TypeKey", m_ParentKey));
            return r;
        }
    }

    /// <summary>A search window: lists the records of m_MONIKER that match; a click chooses one.</summary>
    public abstract class AssetSearchWindowApplet : InspectionWindowApplet
    {
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }

        protected override Result Fill(object key) { return PerformSearch(); }

        public virtual Result PerformSearch() { return PerformSearchAddingWhereOps(new DBOperativeCollection()); }

        protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
        {
            ShowList(BusinessComponent.FindAll(m_MONIKER, null, null).Where(c => ops.All(o => o.Matches(c))).ToList());
            return Result.Success;
        }

        public override Result OpenRow(object index)
        {
            CompList.Add(ListRow(index), m_BIND);
            return Choose(ListRow(index));
        }
    }

    /// <summary>Searches the observations of the inspection type (m_ParentKey).</summary>
    public abstract class AssetObsSearchApplet : AssetSearchWindowApplet { }

    /// <summary>Searches the severities of the inspection type's observation chosen (m_ObsCode).</summary>
    public abstract class AssetObsSeveritySearchApplet : AssetSearchWindowApplet
    {
        protected string m_ObsCode;

        public Result InitView(object typeKey, object obsCode)
        {
            m_ObsCode = obsCode as string;
            return InitView(typeKey);
        }
    }

    /// <summary>Searches observation positions.</summary>
    public abstract class AssetInspObsPosSearchApplet : AssetSearchWindowApplet { }

    /// <summary>Selects one of the details entered in the inspection of the number given, or in the one being made.</summary>
    public abstract class AssetServiceDetailPageSelectApplet : AssetSearchWindowApplet
    {
        public override Result PerformSearch()
        {
            AssetCreateServiceInspApplet create = Inspection as AssetCreateServiceInspApplet;
            ShowList(create != null && m_ParentKey == 0 ? create.Details.Cast<BusinessComponent>().ToList() : BusinessComponent.FindAll(m_MONIKER, "InspectionNumber", m_ParentKey));
            return Result.Success;
        }
    }

    /// <summary>Searches the component types the inspection type looks at, and those of the asset's components.</summary>
    public abstract class AssetCompTypeSearchApplet : AssetSearchWindowApplet
    {
        protected abstract string m_MON_ASSETLINK { get; }
        protected abstract string m_MON_INSPTYPECOMP { get; }
        protected abstract string m_COMPTYPE { get; }
        int assetKey;

        public Result InitView(object typeKey, object asset)
        {
            assetKey = Converter.CastToInt(asset);
            return InitView(typeKey);
        }

        public override Result PerformSearch()
        {
            var codes = BusinessComponent.FindAll(m_MON_INSPTYPECOMP, "TypeKey", m_ParentKey).Select(c => ((ServiceInspectionTypeComp)c).ComponentType).ToList();
            foreach (BusinessComponent link in BusinessComponent.FindAll(m_MON_ASSETLINK, "AssetKey", assetKey))
            {
                object code = link;
                foreach (string p in m_COMPTYPE.Split('.')) code = code == null ? null : code.GetType().GetProperty(p).GetValue(code, null);
                if (code != null) codes.Add((string)code);
            }
            ShowList(BusinessComponent.FindAll(m_MONIKER, null, null).Where(c => codes.Count == 0 || codes.Contains(((ComponentType)c).Code)).ToList());
            return Result.Success;
        }
    }
}
