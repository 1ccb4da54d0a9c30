/*
 * Gives lift station inspections their own type names. Every class derives from a shared
 * inspection base with an empty body, so all behaviour is inherited. The two interfaces form a
 * chain: the base interface extends IComponent and adds InspectionNumber, and
 * IIWLSServiceInspection only renames it.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// Service inspection of an Industrial Waste Lift Station, as the lookup loads and deletes it.
    /// </summary>
    public interface IIWLSServiceInspectionBase : IComponent
    {
        int InspectionNumber { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so a caller typed by this interface sees only
    /// InspectionNumber and what IComponent declares.
    /// </summary>
    public interface IIWLSServiceInspection : IIWLSServiceInspectionBase { }

    /// <summary>
    /// The empty body means InspectionNumber and every IComponent member must come as public
    /// members from ServiceInspection.
    /// </summary>
    public class IWLSServiceInspection : ServiceInspection, IIWLSServiceInspection { }
    public class IWLSServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWLSServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// Closes InspectionCollection over the lift station observation type, so the collection holds
    /// only IWLSServiceInspectionObservation items.
    /// </summary>
    public class IWLSServiceInspectionObservationCollection : InspectionCollection<IWLSServiceInspectionObservation> { }
    public class IWLSInspectionSampleUnit : InspectionSampleUnit { }
    public class IWLSIndexHistory : IndexHistory { }
    public class IWLSIndexHistoryCollection : InspectionCollection<IWLSIndexHistory> { }

    // Lift station inspection types and what they define; the lift station's own components are its IWLSLinkComponent rows.
    public class IWLSServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Each type-definition class is followed by its collection, except the type comp and component
    /// type classes at the end.
    /// </summary>
    public class IWLSServiceInspectionTypeCollection : InspectionCollection<IWLSServiceInspectionType> { }
    public class IWLSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWLSServiceInspectionTypeDetailCollection : InspectionCollection<IWLSServiceInspectionTypeDetail> { }
    public class IWLSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWLSServiceInspectionTypeIndexCollection : InspectionCollection<IWLSServiceInspectionTypeIndex> { }
    public class IWLSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWLSServiceInspectionTypeObservationCollection : InspectionCollection<IWLSServiceInspectionTypeObservation> { }
    public class IWLSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWLSServiceInspectionTypeObSeverityCollection : InspectionCollection<IWLSServiceInspectionTypeObSeverity> { }
    public class IWLSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWLSComponentType : ComponentType { }
}
