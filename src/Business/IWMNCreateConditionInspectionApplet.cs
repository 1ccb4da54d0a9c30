namespace Welririx.AssetManagement.IndWaste
{
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// Creates a condition inspection of an Industrial Waste Main: the service inspection of the main,
    /// its inspection type set to the main's condition inspection type (code COND).
    /// </summary>
    public class IWMNCreateConditionInspectionApplet : IWMNCreateServiceInspApplet
    {
        public override Result InitView(object assetKey)
        {
            Result r = base.InitView(assetKey);
            SetViewTabTitle("Create " + m_ASSETNAME + " Condition Inspection");
            ServiceInspectionType type = BusinessComponent.FindAll(m_MON_SERVINSPTYPE, "Code", "COND").Cast<ServiceInspectionType>().FirstOrDefault();
            if (type != null) r += SetInspectionType(type.InspectionType);
            return r;
        }
    }
}
