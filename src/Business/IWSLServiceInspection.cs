/*
 * Gives service line inspections their own type names. Every class derives from a shared
 * inspection base with an empty body, so behaviour is inherited. The full names of several of
 * these classes are spelled out as strings in IWSLCreateConditionInspectionApplet, so renaming a
 * class or namespace here requires changing those strings too.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;

    /// <summary>
    /// Service inspection of an Industrial Waste Service Line.
    /// </summary>
    public interface IIWSLServiceInspection
    {
        int InspectionNumber { get; set; }
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>
    /// Also named in full in the applet's m_MON_SERVINSP and CompList. Its empty body means the
    /// interface members are public members inherited from ServiceInspection.
    /// </summary>
    public class IWSLServiceInspection : ServiceInspection, IIWSLServiceInspection { }
    public class IWSLServiceInspectionDetail : ServiceInspectionDetail { }
    public class IWSLServiceInspectionObservation : ServiceInspectionObservation { }
    /// <summary>
    /// The applet adds this collection and the single observation to CompList by their full names.
    /// </summary>
    public class IWSLServiceInspectionObservationCollection : InspectionCollection<IWSLServiceInspectionObservation> { }
    public class IWSLInspectionSampleUnit : InspectionSampleUnit { }
    public class IWSLIndexHistory : IndexHistory { }
    /// <summary>
    /// Added to CompList in the applet under IndexHistories, so its name must stay in step with
    /// that string.
    /// </summary>
    public class IWSLIndexHistoryCollection : InspectionCollection<IWSLIndexHistory> { }

    // Service line inspection types and what they define.
    public class IWSLServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Detail, index, observation and severity each pair an element with its collection; the type
    /// detail, index, observation and severity element names are also strings in the applet.
    /// </summary>
    public class IWSLServiceInspectionTypeCollection : InspectionCollection<IWSLServiceInspectionType> { }
    public class IWSLServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class IWSLServiceInspectionTypeDetailCollection : InspectionCollection<IWSLServiceInspectionTypeDetail> { }
    public class IWSLServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class IWSLServiceInspectionTypeIndexCollection : InspectionCollection<IWSLServiceInspectionTypeIndex> { }
    public class IWSLServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class IWSLServiceInspectionTypeObservationCollection : InspectionCollection<IWSLServiceInspectionTypeObservation> { }
    public class IWSLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class IWSLServiceInspectionTypeObSeverityCollection : InspectionCollection<IWSLServiceInspectionTypeObSeverity> { }
    public class IWSLServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class IWSLComponentType : ComponentType { }
    public class IWSLLinkComponent : LinkComponent { }

    // Where along or around the service line an observation was made.
    public class IWSLInspectionObservationPosition : InspectionObservationPosition { }
}
