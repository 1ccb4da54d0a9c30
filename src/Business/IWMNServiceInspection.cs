/*
 * Gives main inspections their own type names. Each class derives from a shared inspection base
 * and has an empty body, so behaviour is inherited and only the type differs.
 * IIWMNServiceInspection exposes the number, load and delete members for finding or removing one
 * inspection. An observation position class is also declared.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Main.
    /// </summary>
    public interface IIWMNServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// The empty body means InspectionNumber, LoadByKey and Delete are met only by public members
    /// inherited from ServiceInspection.
    /// </summary>
    public class IWMNServiceInspection : ServiceInspection, IIWMNServiceInspection { }
    public class IWMNServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWMNServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// Each collection class closes InspectionCollection over one main element type and adds no
    /// members.
    /// </summary>
    public class IWMNServiceInspectionObservationCollection : InspectionCollection<IWMNServiceInspectionObservation> { }
    public class IWMNInspectionSampleUnit : InspectionSampleUnit { }
    public class IWMNIndexHistory : IndexHistory { }
    public class IWMNIndexHistoryCollection : InspectionCollection<IWMNIndexHistory> { }

    // Main inspection types and what they define.
    public class IWMNServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Detail, index, observation and severity each pair an element with its collection; type comp,
    /// component type and link component have no collection here.
    /// </summary>
    public class IWMNServiceInspectionTypeCollection : InspectionCollection<IWMNServiceInspectionType> { }
    public class IWMNServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWMNServiceInspectionTypeDetailCollection : InspectionCollection<IWMNServiceInspectionTypeDetail> { }
    public class IWMNServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWMNServiceInspectionTypeIndexCollection : InspectionCollection<IWMNServiceInspectionTypeIndex> { }
    public class IWMNServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWMNServiceInspectionTypeObservationCollection : InspectionCollection<IWMNServiceInspectionTypeObservation> { }
    public class IWMNServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWMNServiceInspectionTypeObSeverityCollection : InspectionCollection<IWMNServiceInspectionTypeObSeverity> { }
    public class IWMNServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWMNComponentType : ComponentType { }
    public class IWMNLinkComponent : LinkComponent { }
    /// <summary>
    /// Like the other classes here, it inherits everything from InspectionObservationPosition and
    /// only gives the main its own position type.
    /// </summary>
    public class IWMNInspectionObservationPosition : InspectionObservationPosition { }
}
