/*
 * Gives manhole inspections their own type names. The classes derive from shared inspection bases
 * and have empty bodies, so each behaves exactly as its base and differs only in type.
 * IIWMHServiceInspection exposes the number, load and delete members used to find or remove one
 * inspection.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Manhole.
    /// </summary>
    public interface IIWMHServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// With no body, the interface's three members must be public members that
    /// IWMHServiceInspection inherits from ServiceInspection; renaming them in the base breaks this
    /// class.
    /// </summary>
    public class IWMHServiceInspection : ServiceInspection, IIWMHServiceInspection { }
    public class IWMHServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWMHServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// The collections close InspectionCollection over the manhole element types, so each holds one
    /// manhole type only.
    /// </summary>
    public class IWMHServiceInspectionObservationCollection : InspectionCollection<IWMHServiceInspectionObservation> { }
    public class IWMHInspectionSampleUnit : InspectionSampleUnit { }
    public class IWMHIndexHistory : IndexHistory { }
    public class IWMHIndexHistoryCollection : InspectionCollection<IWMHIndexHistory> { }

    // Manhole inspection types and what they define.
    public class IWMHServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Type definitions pair an element with its collection for detail, index, observation and
    /// severity. The type comp, component type and link component classes stand alone.
    /// </summary>
    public class IWMHServiceInspectionTypeCollection : InspectionCollection<IWMHServiceInspectionType> { }
    public class IWMHServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWMHServiceInspectionTypeDetailCollection : InspectionCollection<IWMHServiceInspectionTypeDetail> { }
    public class IWMHServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWMHServiceInspectionTypeIndexCollection : InspectionCollection<IWMHServiceInspectionTypeIndex> { }
    public class IWMHServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWMHServiceInspectionTypeObservationCollection : InspectionCollection<IWMHServiceInspectionTypeObservation> { }
    public class IWMHServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWMHServiceInspectionTypeObSeverityCollection : InspectionCollection<IWMHServiceInspectionTypeObSeverity> { }
    public class IWMHServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWMHComponentType : ComponentType { }
    public class IWMHLinkComponent : LinkComponent { }
}
