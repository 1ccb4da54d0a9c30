/*
 * Gives miscellaneous asset inspections their own type names. Every class derives from a shared
 * inspection base with an empty body, so behaviour is inherited and only the type identity
 * differs. IIWMSServiceInspection exposes the number, load and delete members used to find or
 * remove one inspection.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Miscellaneous asset.
    /// </summary>
    public interface IIWMSServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// An empty class can implement the interface only because ServiceInspection supplies public
    /// InspectionNumber, LoadByKey and Delete members; a change to those signatures breaks it.
    /// </summary>
    public class IWMSServiceInspection : ServiceInspection, IIWMSServiceInspection { }
    public class IWMSServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWMSServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// Closes InspectionCollection over the miscellaneous observation type, so only that type can
    /// be held.
    /// </summary>
    public class IWMSServiceInspectionObservationCollection : InspectionCollection<IWMSServiceInspectionObservation> { }
    public class IWMSInspectionSampleUnit : InspectionSampleUnit { }
    public class IWMSIndexHistory : IndexHistory { }
    public class IWMSIndexHistoryCollection : InspectionCollection<IWMSIndexHistory> { }

    // Miscellaneous asset inspection types and what they define.
    public class IWMSServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Element and collection pairs cover detail, index, observation and severity; the last three
    /// classes have no collection here.
    /// </summary>
    public class IWMSServiceInspectionTypeCollection : InspectionCollection<IWMSServiceInspectionType> { }
    public class IWMSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWMSServiceInspectionTypeDetailCollection : InspectionCollection<IWMSServiceInspectionTypeDetail> { }
    public class IWMSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWMSServiceInspectionTypeIndexCollection : InspectionCollection<IWMSServiceInspectionTypeIndex> { }
    public class IWMSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWMSServiceInspectionTypeObservationCollection : InspectionCollection<IWMSServiceInspectionTypeObservation> { }
    public class IWMSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWMSServiceInspectionTypeObSeverityCollection : InspectionCollection<IWMSServiceInspectionTypeObSeverity> { }
    public class IWMSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWMSComponentType : ComponentType { }
    public class IWMSLinkComponent : LinkComponent { }
}
