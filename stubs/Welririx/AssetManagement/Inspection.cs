// Stand-in for the Welririx platform: the Asset Management service inspection components that each asset
// type's components extend (IWBFServiceInspection : ServiceInspection ...). Each asset type keeps its own
// tables, named by its classes; a reference to a sibling component (an observation's inspection type...)
// is the class of the same prefix (IWBF...) in the same namespace.
namespace Welririx.AssetManagement
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web;

    /// <summary>A component of the inspection family, keyed by Key unless it says otherwise.</summary>
    public abstract class InspectionComponent : BusinessComponent
    {
        public int Key { get; set; }

        /// <summary>The sibling component (same prefix) of the given base name, loaded by key.</summary>
        protected T Sibling<T>(string baseName, int key) where T : BusinessComponent
        {
            T c = (T)Monikers.Create(Inspections.Sibling(this, baseName));
            if (key != 0)
            {
                c.GetType().GetProperty(c is ServiceInspectionType ? "InspectionType" : "Key").SetValue(c, key, null);
                c.LoadByKey();
            }
            return c;
        }
    }

    public class ServiceInspectionType : InspectionComponent
    {
        protected override string KeyName { get { return "InspectionType"; } }
        public int InspectionType { get; set; }
        public int AssetType { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
    }

    /// <summary>A definition that belongs to an inspection type (detail, index, observation, component).</summary>
    public abstract class InspectionTypePart : InspectionComponent
    {
        public int TypeKey { get; set; }
        public ServiceInspectionType InspectionType { get { return Sibling<ServiceInspectionType>("ServiceInspectionType", TypeKey); } }
    }

    public class ServiceInspectionTypeDetail : InspectionTypePart
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string UOM { get; set; }
    }

    public class ServiceInspectionTypeIndex : InspectionTypePart
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class ServiceInspectionTypeObservation : InspectionTypePart
    {
        public string ObservationCode { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
    }

    public class ServiceInspectionTypeObSeverity : InspectionComponent
    {
        public int ObservationKey { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int Weight { get; set; }
        public ServiceInspectionTypeObservation ObservationDefinitionKey
        {
            get { return Sibling<ServiceInspectionTypeObservation>("ServiceInspectionTypeObservation", ObservationKey); }
        }
    }

    public class ServiceInspectionTypeComp : InspectionTypePart
    {
        public string ComponentType { get; set; }
        public string Description { get; set; }
    }

    public class ComponentType : InspectionComponent
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A component of an asset, of a component type.</summary>
    public class LinkComponent : InspectionComponent
    {
        public int AssetKey { get; set; }
        public string ComponentTypeCode { get; set; }
        public string Description { get; set; }
        public ComponentType ComponentType
        {
            get
            {
                ComponentType t = Sibling<ComponentType>("ComponentType", 0);
                string code = ComponentTypeCode;
                t.LoadWhere(r => Store.Same(Store.Get(r, "Code"), code));
                return t;
            }
        }
    }

    public class InspectionObservationPosition : InspectionComponent
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>An inspection of an asset, by inspection number.</summary>
    public class ServiceInspection : InspectionComponent
    {
        protected override string KeyName { get { return "InspectionNumber"; } }
        public int InspectionNumber { get; set; }
        public int AssetKey { get; set; }
        public string AssetID { get; set; }
        public int InspectionTypeKey { get; set; }
        public string InspectionTypeDescription { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string Crew { get; set; }
        public string CrewLeader { get; set; }
        public string CompletedBy { get; set; }
        public double? AssetLength { get; set; }
        public string LengthUOM { get; set; }
        public double? AssetWidth { get; set; }
        public string WidthUOM { get; set; }
        public string PlanKey { get; set; }
        public string ServiceRequest { get; set; }
        public string Comments { get; set; }
        public string Attachments { get; set; }

        /// <summary>Deletes the inspection with its details, observations and index history.</summary>
        public override Result Delete()
        {
            Result r = base.Delete();
            foreach (string part in new[] { "ServiceInspectionDetail", "ServiceInspectionObservation", "IndexHistory" })
                foreach (BusinessComponent c in FindAll(Inspections.Sibling(this, part), "InspectionNumber", InspectionNumber)) r += c.Delete();
            return r;
        }
    }

    /// <summary>The value entered for one detail of the inspection type.</summary>
    public class ServiceInspectionDetail : InspectionComponent
    {
        public int InspectionNumber { get; set; }
        public int DetailKey { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public ServiceInspectionTypeDetail Detail { get { return Sibling<ServiceInspectionTypeDetail>("ServiceInspectionTypeDetail", DetailKey); } }
    }

    /// <summary>An observation made in an inspection: what, how severe, on which component, where.</summary>
    public class ServiceInspectionObservation : InspectionComponent
    {
        public int InspectionNumber { get; set; }
        public int ObservationKey { get; set; }
        public string ObservationDescription { get; set; }
        public int SeverityKey { get; set; }
        public string SeverityDescription { get; set; }
        public string ComponentType { get; set; }
        public string Position { get; set; }
        public string Comments { get; set; }
    }

    public class InspectionSampleUnit : InspectionComponent
    {
        public int InspectionNumber { get; set; }
        public string UnitNumber { get; set; }
        public string Description { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Area { get; set; }
    }

    /// <summary>The value an index of the inspection type took in an inspection.</summary>
    public class IndexHistory : InspectionComponent
    {
        public int InspectionNumber { get; set; }
        public int IndexKey { get; set; }
        public string IndexDescription { get; set; }
        public int Value { get; set; }
    }

    /// <summary>A list of inspection components, loaded by one column's value.</summary>
    public interface IInspectionCollection : IEnumerable
    {
        Result LoadBy(string column, object value);
        void AddComponent(BusinessComponent item);
    }

    public class InspectionCollection<T> : BusinessCollection<T>, IInspectionCollection where T : BusinessComponent, new()
    {
        public Result LoadBy(string column, object value)
        {
            Result r = LoadAll(row => Store.Same(Store.Get(row, column), value));
            return r.IsNoDataFound ? Result.Success : r;
        }

        public IEnumerable<T> Components { get { return Items; } }
    }
}

namespace Welririx.Core.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>A criterion: the value reached through a path of properties ("Table.Prop.Prop") equals a value.</summary>
    public class IDOperativeByCommonID
    {
        readonly string[] path;
        readonly object value;

        public IDOperativeByCommonID(string module, string path, object value)
        {
            this.path = path.Split('.').Skip(1).ToArray();
            this.value = value;
        }

        public bool Matches(object component)
        {
            object v = component;
            foreach (string p in path)
            {
                if (v == null) return false;
                PropertyInfo pi = v.GetType().GetProperty(p);
                v = pi == null ? null : pi.GetValue(v, null);
            }
            return Store.Same(v, value);
        }
    }

    public class DBOperativeCollection : List<IDOperativeByCommonID> { }
}
