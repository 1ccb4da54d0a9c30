/*
 * Gives the shared severity-info applet the IndWaste observation-severity moniker. After the base
 * setup, it registers the severity collection under ObsSeverity.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class IWMSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{

		#region "Overrides and Abstracts"
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity"; }
		}
		#endregion
		
		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// Registers the collection moniker, while m_MON_SERVINSPTYPEOBSEV names the
			// single-object moniker.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverityCollection","ObsSeverity");
			return theResult;
		}
	}
}
