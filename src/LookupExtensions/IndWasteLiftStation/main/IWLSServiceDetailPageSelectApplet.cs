namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that provides functionality to display a list of inspection details to the user.
	/// </summary>
	public class IWLSServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{

		#region Accessors

		/// <summary>
		/// Moniker and bind name are plain strings. m_BIND is the last segment of m_MONIKER.
		/// </summary>
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionDetail" ;
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "IWLSServiceInspectionDetail" ;
			}
		}

		#endregion
	}
}
