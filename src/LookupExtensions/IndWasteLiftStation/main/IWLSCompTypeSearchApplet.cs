/*
 * Points the shared component type search at lift-station objects: the component type moniker it
 * lists, the name it binds to, the monikers for component links and for inspection-type
 * components, and the field path used for the type code.
 */
namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that provides functionality to display a list of component types to the user.
	/// </summary>
	public class IWLSCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		#region Accessors

		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IWLSComponentType" ;
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "IWLSComponentType" ;
			}
		}

        protected override string m_MON_ASSETLINK
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSLinkComponent";
            }
        }

		protected override string m_MON_INSPTYPECOMP
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeComp" ;
			}
		}

		protected override string m_COMPTYPE
		{
			get
			{
				return "ComponentType.Code" ;
			}
		}

		#endregion
	}
}
