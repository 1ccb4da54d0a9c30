// Stand-in for the Welririx platform: the Asset Management applets that create, update and look up service
// inspections, and add observations to them. The applets of one asset type share a four-letter prefix
// (IWBF...): the create applet finds its type chooser (XXInspectionTypeApplet), detail entry page
// (XXServiceTypeDetailPageApplet) and pop-ups by it, the lookup its update applet.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;

    /// <summary>Takes the records chosen in the observation, severity, component type and position searches.</summary>
    static class ObservationEntry
    {
        public static Result Take(ServiceInspectionObservation obs, object record)
        {
            ServiceInspectionTypeObservation o = record as ServiceInspectionTypeObservation;
            ServiceInspectionTypeObSeverity s = record as ServiceInspectionTypeObSeverity;
            if (o != null)
            {
                obs.ObservationKey = o.Key;
                obs.ObservationDescription = o.ObservationCode + " " + o.Description;
                obs.SeverityKey = 0;
                obs.SeverityDescription = null;
            }
            else if (s != null) { obs.SeverityKey = s.Key; obs.SeverityDescription = s.Code + " " + s.Description; }
            else if (record is ComponentType) obs.ComponentType = ((ComponentType)record).Code;
            else if (record is InspectionObservationPosition) obs.Position = ((InspectionObservationPosition)record).Code;
            return Result.Success;
        }

        /// <summary>The code of the observation chosen, for the severity search.</summary>
        public static string Code(ServiceInspectionObservation obs)
        {
            return obs.ObservationDescription == null ? null : obs.ObservationDescription.Split(' ')[0];
        }

        public static void Show(Applet applet, string grid, IEnumerable<ServiceInspectionObservation> observations)
        {
            GridState g = GridState.Of(applet, grid);
            g.ClearData();
            int i = 0;
            foreach (ServiceInspectionObservation o in observations)
            {
                string row = g.AddRow(i++);
                g.SetCellData(row, "gcObservation", o.ObservationDescription);
                g.SetCellData(row, "gcSeverity", o.SeverityDescription);
                g.SetCellData(row, "gcComponentType", o.ComponentType);
                g.SetCellData(row, "gcPosition", o.Position);
                g.SetCellData(row, "gcComments", o.Comments);
            }
        }

        /// <summary>The value an index of the inspection takes: the sum of the weights of its observations' severities.</summary>
        public static int IndexValue(string severityMoniker, IEnumerable<ServiceInspectionObservation> observations)
        {
            return observations.Sum(o => BusinessComponent.FindAll(severityMoniker, "Key", o.SeverityKey).Cast<ServiceInspectionTypeObSeverity>().Sum(s => s.Weight));
        }

        public static void ShowDetails(Applet applet, IEnumerable<ServiceInspectionDetail> details)
        {
            GridState g = GridState.Of(applet, "gdDetails");
            g.ClearData();
            int i = 0;
            foreach (ServiceInspectionDetail d in details)
            {
                string row = g.AddRow(i++);
                g.SetCellData(row, "gcDetail", d.Description);
                g.SetCellData(row, "gcValue", d.Value);
            }
        }
    }

    /// <summary>Creates a service inspection: asset, inspection type, schedule, details and observations; then opens it.</summary>
    public abstract class AssetCreateServiceInspApplet : Applet
    {
        protected abstract string m_PAGE_CREATESERVINSP { get; }
        protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
        protected abstract string m_ASSETNAME { get; }
        protected virtual string m_ASSETTYPE { get { return null; } }
        protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
        protected virtual string m_MON_SERVINSPOBSPOS { get { return null; } }
        protected abstract string m_APP_INFOVIEWER { get; }
        protected abstract string m_APP_INFOBUTTON { get; }
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected virtual string m_APP_INSPOBSPOSSEARCH { get { return null; } }

        /// <summary>The details entered so far.</summary>
        public List<ServiceInspectionDetail> Details { get; private set; }

        protected AssetCreateServiceInspApplet() { Details = new List<ServiceInspectionDetail>(); }

        ServiceInspection Insp { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
        ServiceInspectionType Type { get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); } }
        ServiceInspectionObservation Obs { get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }
        IInspectionCollection Observations { get { return (IInspectionCollection)CompList.GetByID("ServiceInspObservations"); } }

        public override Result InitView() { return InitView(null); }

        /// <summary>Opens the create page, for the asset whose key is given when there is one.</summary>
        public override Result InitView(object assetKey)
        {
            AssetReference asset = AssetReference.ByKey(Converter.CastToInt(assetKey));
            if (asset != null) { Insp.AssetKey = asset.AssetKey; Insp.AssetID = asset.ID; }
            SetViewTabTitle("Create " + m_ASSETNAME + " Service Inspection");
            return OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
        }

        protected override Result InitialLoad()
        {
            return LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
        }

        public Result SelectInspectionType() { return CallChildApplet(Inspections.Sibling(this, "InspectionTypeApplet"), null); }

        /// <summary>The inspection type chosen in the type window.</summary>
        public Result SetInspectionType(int typeKey)
        {
            ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
            type.InspectionType = typeKey;
            Result r = type.LoadByKey();
            if (!r.IsSuccess) return r;
            CompList.Add(type, "ServiceInspType");
            Insp.InspectionTypeKey = typeKey;
            Insp.InspectionTypeDescription = type.Description;
            Details.Clear();
            ObservationEntry.ShowDetails(this, Details);
            return r;
        }

        bool TypeChosen()
        {
            if (Insp.InspectionTypeKey != 0) return true;
            SetValidationMessage("inspTypeEditBox", GetLocalString("SelectInspType"));
            return false;
        }

        public Result OpenInstruction() { return TypeChosen() ? CallChildApplet(m_APP_INFOBUTTON, null, Insp.InspectionTypeKey) : Result.Failure; }

        public Result EnterDetails()
        {
            return TypeChosen() ? CallChildApplet(Inspections.Sibling(this, "ServiceTypeDetailPageApplet"), null, Insp.InspectionTypeKey) : Result.Failure;
        }

        /// <summary>A detail value entered in the detail entry window: the detail entered before takes it.</summary>
        public Result SetDetail(object detail)
        {
            ServiceInspectionDetail d = (ServiceInspectionDetail)detail;
            ServiceInspectionDetail kept = Details.FirstOrDefault(x => x.DetailKey == d.DetailKey);
            if (kept == null)
            {
                Details.Add(kept = (ServiceInspectionDetail)Monikers.Create(d.GetType().FullName));
                kept.DetailKey = d.DetailKey; kept.Description = d.Description;
            }
            kept.Value = d.Value;
            ObservationEntry.ShowDetails(this, Details);
            return Result.Success;
        }

        public Result OpenDetail(object index)
        {
            return CallChildApplet(Inspections.Sibling(this, "ServiceDetailPopApplet"), null, Details[Converter.CastToInt(index)]);
        }

        public Result SearchObservation() { return TypeChosen() ? CallChildApplet(m_APP_OBSSEARCH, null, Insp.InspectionTypeKey) : Result.Failure; }
        public Result SearchSeverity() { return TypeChosen() ? CallChildApplet(m_APP_SEVERSEARCH, null, Insp.InspectionTypeKey, ObservationEntry.Code(Obs)) : Result.Failure; }
        public Result SearchComponentType() { return TypeChosen() ? CallChildApplet(m_APP_COMPTYPESEARCH, null, Insp.InspectionTypeKey, Insp.AssetKey) : Result.Failure; }
        public Result SearchPosition() { return CallChildApplet(m_APP_INSPOBSPOSSEARCH, null, Insp.InspectionTypeKey); }

        /// <summary>A record chosen in a search window.</summary>
        public Result Chosen(object record) { return ObservationEntry.Take(Obs, record); }

        /// <summary>Adds the observation entered to the inspection's observations.</summary>
        public Result AddObservation()
        {
            if (Obs.ObservationKey == 0)
            {
                SetValidationMessage("ebObservation", GetLocalString("SelectObservation"));
                return Result.Failure;
            }
            Observations.AddComponent(Obs);
            CompList.Add(NewComponent(m_MON_SERVINSPOBS), "ServiceInspObservation");
            ObservationEntry.Show(this, "gdObservations", Observations.Cast<ServiceInspectionObservation>());
            return Result.Success;
        }

        public Result OpenObservation(object index)
        {
            return CallChildApplet(Inspections.Sibling(this, "ServiceObsDetailPopApplet"), null, Observations.Cast<object>().ElementAt(Converter.CastToInt(index)));
        }

        /// <summary>Saves the inspection, its details, observations and index values, and opens it in the update applet.</summary>
        public Result SaveRule()
        {
            if (!TypeChosen()) return Result.Failure;
            AssetReference asset = AssetReference.ByKey(Insp.AssetKey);
            if (asset == null || asset.ID != Insp.AssetID || asset.AssetType.AssetType != Type.AssetType)
            {
                asset = new AssetReference();
                asset.AssetType.AssetType = Type.AssetType;
                asset.ID = Insp.AssetID;
            }
            if (asset.AssetKey == 0)
            {
                SetValidationMessage("ACAsset", GetLocalString("AssetNotFound"));
                return Result.Failure;
            }
            Insp.AssetKey = asset.AssetKey;
            Result r = Insp.Add();
            int n = Insp.InspectionNumber;
            foreach (ServiceInspectionDetail d in Details) { d.InspectionNumber = n; r += d.Add(); }
            var observations = Observations.Cast<ServiceInspectionObservation>().ToList();
            foreach (ServiceInspectionObservation o in observations) { o.InspectionNumber = n; r += o.Add(); }
            IInspectionCollection histories = (IInspectionCollection)CompList.GetByID("IndexHistories");
            foreach (ServiceInspectionTypeIndex ndx in BusinessComponent.FindAll(m_MON_SERVINSPTYPEINDX, "TypeKey", Insp.InspectionTypeKey))
            {
                IndexHistory h = (IndexHistory)NewComponent(m_MON_INDXHIST);
                h.InspectionNumber = n;
                h.IndexKey = ndx.Key;
                h.IndexDescription = ndx.Description;
                h.Value = ObservationEntry.IndexValue(m_MON_SERVINSPTYPESEV, observations);
                r += h.Add();
                histories.AddComponent(h);
            }
            if (r.IsSuccess)
            {
                r += CallChildApplet(m_APP_INFOVIEWER, null, n);
                IsClean = true;
            }
            return r;
        }

        public Result Close()
        {
            ReturnToHomePage();
            return Result.Success;
        }
    }

    /// <summary>Adds an observation to a saved inspection.</summary>
    public abstract class AssetCreateServiceInspObsApplet : Applet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected virtual string m_APP_INSPOBSPOSSEARCH { get { return null; } }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
        protected virtual string m_MON_SERVINSPOBSPOS { get { return null; } }

        ServiceInspection insp;
        ServiceInspectionObservation Obs { get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }

        public override Result InitView(object inspectionNumber)
        {
            insp = (ServiceInspection)NewComponent(m_MON_SERVINSP);
            insp.InspectionNumber = Converter.CastToInt(inspectionNumber);
            Result r = insp.LoadByKey();
            SetViewTabTitle("Add Observation");
            if (m_APP_INSPOBSPOSSEARCH == null) HiddenControls.Add("GBPosition");
            return r + OpenWindow(PagePath + "/AssetManagement/CreateServiceInspObs.aspx", Width, Height);
        }

        public Result SearchObservation() { return CallChildApplet(m_APP_OBSSEARCH, null, insp.InspectionTypeKey); }
        public Result SearchSeverity() { return CallChildApplet(m_APP_SEVERSEARCH, null, insp.InspectionTypeKey, ObservationEntry.Code(Obs)); }
        public Result SearchComponentType() { return CallChildApplet(m_APP_COMPTYPESEARCH, null, insp.InspectionTypeKey, insp.AssetKey); }
        public Result SearchPosition() { return CallChildApplet(m_APP_INSPOBSPOSSEARCH, null, insp.InspectionTypeKey); }

        public Result Chosen(object record) { return ObservationEntry.Take(Obs, record); }

        /// <summary>Saves the observation to the inspection, computes its index history again and goes back to it.</summary>
        public Result AddObservation()
        {
            if (Obs.ObservationKey == 0)
            {
                SetValidationMessage("ebObservation", GetLocalString("SelectObservation"));
                return Result.Failure;
            }
            Obs.InspectionNumber = insp.InspectionNumber;
            Result r = Obs.Add();
            int value = ObservationEntry.IndexValue(m_MON_SERVINSPTYPESEV,
                BusinessComponent.FindAll(Inspections.Sibling(insp, "ServiceInspectionObservation"), "InspectionNumber", insp.InspectionNumber).Cast<ServiceInspectionObservation>());
            foreach (IndexHistory h in BusinessComponent.FindAll(Inspections.Sibling(insp, "IndexHistory"), "InspectionNumber", insp.InspectionNumber))
            {
                h.Value = value;
                r += h.Update();
            }
            return r + Parent.CallRule("InitView", insp.InspectionNumber);
        }

        public Result Close() { return Parent.ReturnToView(); }
    }

    /// <summary>Shows a saved inspection in its tabs and saves its changes.</summary>
    public abstract class AssetUpdateServiceInspApplet : Applet
    {
        protected abstract string PageUrl { get; }
        protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
        protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_CREATEOBS { get; }
        protected abstract string m_APP_INFOBUTTON { get; }

        ServiceInspection Insp { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
        List<ServiceInspectionDetail> details = new List<ServiceInspectionDetail>();
        List<ServiceInspectionObservation> observations = new List<ServiceInspectionObservation>();

        /// <summary>The details entered in the inspection, as shown.</summary>
        public List<ServiceInspectionDetail> Details { get { return details; } }

        /// <summary>Loads the inspection by its number and shows it.</summary>
        public override Result InitView(object inspectionNumber)
        {
            Insp.InspectionNumber = Converter.CastToInt(inspectionNumber);
            Result r = Insp.LoadByKey();
            if (!r.IsSuccess) { OpenMessageBox(GetLocalString("NoneFound")); return r; }
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
            type.InspectionType = Insp.InspectionTypeKey;
            r += type.LoadByKey();
            IInspectionCollection histories = (IInspectionCollection)CompList.GetByID("IndexHistories");
            r += histories.LoadBy("InspectionNumber", Insp.InspectionNumber);
            GridState g = GridState.Of(this, "GridIndexes");
            g.ClearData();
            foreach (IndexHistory h in histories)
            {
                string row = g.AddRow(h.Key);
                g.SetCellData(row, "gcIndex", h.IndexDescription);
                g.SetCellData(row, "gcValue", h.Value);
            }
            ShowDetails();
            observations = BusinessComponent.FindAll(Inspections.Sibling(this, "ServiceInspectionObservation"), "InspectionNumber", Insp.InspectionNumber).Cast<ServiceInspectionObservation>().ToList();
            ObservationEntry.Show(this, "gdObservations", observations);
            GridState safety = GridState.Of(this, "gdSafetyMessage");
            safety.ClearData();
            foreach (Dictionary<string, object> m in Store.Table("SafetyMessage").Where(x => Store.Same(Store.Get(x, "AssetType"), type.AssetType)))
            {
                string row = safety.AddRow(Store.Get(m, "Key"));
                safety.SetCellData(row, "gcSafetyMessageKey", Store.Get(m, "Key"));
                safety.SetCellData(row, "gcSortOrder", Store.Get(m, "SortOrder"));
                safety.SetCellData(row, "gcMessage", Store.Get(m, "Message"));
            }
            GridState schedule = GridState.Of(this, "g" + Inspections.Prefix(this) + "Schedule");
            schedule.ClearData();
            string s = schedule.AddRow(Insp.InspectionNumber);
            schedule.SetCellData(s, "gcScheduled", Insp.ScheduledDate);
            schedule.SetCellData(s, "gcStarted", Insp.StartDate);
            schedule.SetCellData(s, "gcCompleted", Insp.CompletedDate);
            schedule.SetCellData(s, "gcCrew", Insp.Crew);
            SetViewTabTitle("Service Inspection " + Insp.InspectionNumber);
            return r + OpenWindow(PageUrl, Width, Height);
        }

        /// <summary>Fills the first tab of the inspection viewer.</summary>
        protected override Result InitialLoad()
        {
            Result r = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            TabPane pane = FindControl("tpInspViewer") as TabPane;
            TabPage first = pane == null ? null : pane.Controls.OfType<TabPage>().FirstOrDefault();
            if (first != null)
            {
                VContext.SourceID = pane.ID;
                r += CallRule(first.Method, first.ID);
            }
            return r;
        }

        /// <summary>Saves the inspection's changes and shows it again as saved.</summary>
        public virtual Result DefaultUpdateRule()
        {
            Result r = Insp.Update();
            if (r.IsSuccess) r += InitView(Insp.InspectionNumber);
            if (r.IsSuccess) OpenMessageBox(GetLocalString("SuccessUpdated"));
            return r;
        }

        public Result AddObservation() { return CallChildApplet(m_APP_CREATEOBS, null, Insp.InspectionNumber); }
        public Result OpenInstruction() { return CallChildApplet(m_APP_INFOBUTTON, null, Insp.InspectionTypeKey); }
        public Result OpenObservation(object index) { return CallChildApplet(Inspections.Sibling(this, "ServiceObsDetailPopApplet"), null, observations[Converter.CastToInt(index)]); }
        public Result OpenDetail(object index) { return CallChildApplet(Inspections.Sibling(this, "ServiceDetailPopApplet"), null, details[Converter.CastToInt(index)]); }

        void ShowDetails()
        {
            details = BusinessComponent.FindAll(Inspections.Sibling(this, "ServiceInspectionDetail"), "InspectionNumber", Insp.InspectionNumber).Cast<ServiceInspectionDetail>().ToList();
            ObservationEntry.ShowDetails(this, details);
        }

        /// <summary>A detail value entered in the detail entry window: saved with the inspection.</summary>
        public Result SetDetail(object detail)
        {
            ServiceInspectionDetail d = (ServiceInspectionDetail)detail;
            ServiceInspectionDetail saved = details.FirstOrDefault(x => x.DetailKey == d.DetailKey);
            Result r;
            if (saved != null) { saved.Value = d.Value; r = saved.Update(); }
            else
            {
                ServiceInspectionDetail added = (ServiceInspectionDetail)Monikers.Create(d.GetType().FullName);
                added.InspectionNumber = Insp.InspectionNumber; added.DetailKey = d.DetailKey; added.Description = d.Description; added.Value = d.Value;
                r = added.Add();
            }
            ShowDetails();
            return r;
        }

        /// <summary>Fills the resource usage grid with what the inspection used.</summary>
        protected Result RefreshResourceUsageGrid()
        {
            GridState g = GridState.Of(this, "gResourceUsage");
            g.ClearData();
            foreach (Dictionary<string, object> u in Store.Table("ResourceUsage").Where(x => Store.Same(Store.Get(x, "InspectionNumber"), Insp.InspectionNumber)))
            {
                string row = g.AddRow(Store.Get(u, "Key"));
                g.SetCellData(row, "gcResource", Store.Get(u, "Resource"));
                g.SetCellData(row, "gcQuantity", Store.Get(u, "Quantity"));
            }
            return Result.Success;
        }
    }

    /// <summary>Looks up the service inspections of an asset type by number, asset ID and type; opens or deletes one.</summary>
    public abstract class LookupServiceInspApplet : Applet
    {
        protected abstract string PageUrl { get; }
        protected abstract int m_AssetType { get; }
        protected abstract Result DeleteInspection(int InspKey);

        /// <summary>The four-letter prefix of the asset type's classes, from the asset type table.</summary>
        string Prefix
        {
            get { return (string)Store.Get(Store.Table("AssetType").First(r => Store.Same(Store.Get(r, "Key"), m_AssetType)), "Prefix"); }
        }

        public override Result InitView() { return OpenWindow(PageUrl, Width, Height); }

        public Result PerformSearch()
        {
            string number = Converter.Show(GetControlValue("ebInspNum")).Trim();
            var wanted = new Dictionary<string, object>();
            if (number != "") wanted["InspectionNumber"] = Converter.CastToInt(number);
            if (Converter.Show(GetControlValue("acAsset")).Trim() != "") wanted["AssetID"] = Converter.Show(GetControlValue("acAsset")).Trim();
            if (Converter.Show(GetControlValue("inspTypeEditBox")).Trim() != "") wanted["InspectionTypeDescription"] = Converter.Show(GetControlValue("inspTypeEditBox")).Trim();
            GridState g = GridState.Of(this, "gLookupInsp");
            g.ClearData();
            foreach (Dictionary<string, object> insp in Store.Search(Prefix + "ServiceInspection", wanted).Where(i => InRange(i, "ScheduledDate", "srSchedDate") && InRange(i, "CompletedDate", "srCompDate")))
            {
                string row = g.AddRow(Store.Get(insp, "InspectionNumber"));
                foreach (string c in new[] { "InspectionNumber", "AssetID", "InspectionTypeDescription", "ScheduledDate", "CompletedDate" })
                    g.SetCellData(row, "gc" + c, Store.Get(insp, c));
            }
            if (g.Rows.Count == 0) OpenMessageBox(GetLocalString("NoneFound"));
            return Result.Success;
        }

        /// <summary>True when the inspection's date falls in the range entered in the SearchRange named; either end may be empty.</summary>
        bool InRange(Dictionary<string, object> insp, string column, string range)
        {
            System.DateTime? date = (System.DateTime?)Converter.To(typeof(System.DateTime?), Store.Get(insp, column));
            System.DateTime? from = (System.DateTime?)Converter.To(typeof(System.DateTime?), GetControlValue(range + "From"));
            System.DateTime? to = (System.DateTime?)Converter.To(typeof(System.DateTime?), GetControlValue(range + "To"));
            return (from == null || date >= from) && (to == null || date < to.Value.AddDays(1));
        }

        public Result OpenInspection(object key)
        {
            return CallChildApplet(GetType().Namespace + "." + Prefix + "UpdateServiceInspApplet", null, key);
        }

        /// <summary>Deletes the inspection whose number is entered, then searches again.</summary>
        public Result DeleteRule()
        {
            Result r = DeleteInspection(Converter.CastToInt(GetControlValue("ebInspNum")));
            SetControlValue("ebInspNum", "");
            return r + PerformSearch();
        }
    }
}
