/*
 * Gives backflow preventer inspections their own type names. Every class here derives from a
 * shared inspection base and has an empty body, so all behaviour is inherited and only the type
 * differs. IIWBFServiceInspection exposes the number, load and delete members needed to look up or
 * remove one inspection.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Backflow Preventer.
    /// </summary>
    public interface IIWBFServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// With an empty body, the interface's InspectionNumber, LoadByKey and Delete can only be met
    /// by public members inherited from ServiceInspection, so changing those signatures there
    /// breaks this class.
    /// </summary>
    public class IWBFServiceInspection : ServiceInspection, IIWBFServiceInspection { }
    public class IWBFServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWBFServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// Each collection class closes InspectionCollection over one backflow element type and adds
    /// nothing of its own.
    /// </summary>
    public class IWBFServiceInspectionObservationCollection : InspectionCollection<IWBFServiceInspectionObservation> { }
    public class IWBFInspectionSampleUnit : InspectionSampleUnit { }
    public class IWBFIndexHistory : IndexHistory { }
    public class IWBFIndexHistoryCollection : InspectionCollection<IWBFIndexHistory> { }

    // Backflow preventer inspection types and what they define.
    public class IWBFServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Element and collection pairs repeat for detail, index, observation and severity. The type
    /// comp, component type and link component classes below have no collection class here.
    /// </summary>
    public class IWBFServiceInspectionTypeCollection : InspectionCollection<IWBFServiceInspectionType> { }
    public class IWBFServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWBFServiceInspectionTypeDetailCollection : InspectionCollection<IWBFServiceInspectionTypeDetail> { }
    public class IWBFServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWBFServiceInspectionTypeIndexCollection : InspectionCollection<IWBFServiceInspectionTypeIndex> { }
    public class IWBFServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWBFServiceInspectionTypeObservationCollection : InspectionCollection<IWBFServiceInspectionTypeObservation> { }
    public class IWBFServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWBFServiceInspectionTypeObSeverityCollection : InspectionCollection<IWBFServiceInspectionTypeObSeverity> { }
    public class IWBFServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWBFComponentType : ComponentType { }
    public class IWBFLinkComponent : LinkComponent { }
}
