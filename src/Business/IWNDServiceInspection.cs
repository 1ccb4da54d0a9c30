/*
 * Gives node inspections their own type names. The classes derive from shared inspection bases and
 * have empty bodies, so each behaves as its base and differs only in type. IIWNDServiceInspection
 * exposes the number, load and delete members needed to find or remove one inspection.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Node.
    /// </summary>
    public interface IIWNDServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// With no body, the interface's three members must come as public members from
    /// ServiceInspection, so their signatures there are fixed by this class.
    /// </summary>
    public class IWNDServiceInspection : ServiceInspection, IIWNDServiceInspection { }
    public class IWNDServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWNDServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// Each collection closes InspectionCollection over one node element type and adds nothing.
    /// </summary>
    public class IWNDServiceInspectionObservationCollection : InspectionCollection<IWNDServiceInspectionObservation> { }
    public class IWNDInspectionSampleUnit : InspectionSampleUnit { }
    public class IWNDIndexHistory : IndexHistory { }
    public class IWNDIndexHistoryCollection : InspectionCollection<IWNDIndexHistory> { }

    // Node inspection types and what they define.
    public class IWNDServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Detail, index, observation and severity each pair an element with its collection; type comp,
    /// component type and link component stand alone.
    /// </summary>
    public class IWNDServiceInspectionTypeCollection : InspectionCollection<IWNDServiceInspectionType> { }
    public class IWNDServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWNDServiceInspectionTypeDetailCollection : InspectionCollection<IWNDServiceInspectionTypeDetail> { }
    public class IWNDServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWNDServiceInspectionTypeIndexCollection : InspectionCollection<IWNDServiceInspectionTypeIndex> { }
    public class IWNDServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWNDServiceInspectionTypeObservationCollection : InspectionCollection<IWNDServiceInspectionTypeObservation> { }
    public class IWNDServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWNDServiceInspectionTypeObSeverityCollection : InspectionCollection<IWNDServiceInspectionTypeObSeverity> { }
    public class IWNDServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWNDComponentType : ComponentType { }
    public class IWNDLinkComponent : LinkComponent { }
}
