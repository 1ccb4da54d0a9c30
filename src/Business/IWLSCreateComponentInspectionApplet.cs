namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that creates a component inspection of a lift station (opened from its info viewer): a service
	/// inspection made on the create page of IWLSCreateServiceInspApplet, whose observations name the components
	/// inspected (the component type search lists the inspection type's and the lift station's components).
	/// </summary>
	public class IWLSCreateComponentInspectionApplet : IWLSCreateServiceInspApplet
	{
		#region Protected Variables

        protected override string m_ASSETNAME
        {
            get
            {
                return "Industrial Waste Lift Station Component";
            }
        }

		#endregion
	}
}
