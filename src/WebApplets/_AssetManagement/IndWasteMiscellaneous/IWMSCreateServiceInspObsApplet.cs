/*
 * Adapts the shared observation-creation applet to industrial waste miscellaneous inspections. It
 * returns IndWaste applet names for the severity, observation and comp-type searches. It also
 * returns IndWaste monikers for type observations, severities, inspections and sample units.
 * SetDefaultValues runs the base setup and then registers the inspection-observation component
 * under ServiceInspObservation.
 */
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Dynamics;
using Welririx.UI;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSCreateServiceInspObsApplet.
	/// </summary>
	public class IWMSCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		#region "Overrides and Abstracts"
		/// <summary>
		/// The severity, observation and comp-type search applet names here are the same ones
		/// IWMSCreateServiceInspApplet returns.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceObsSeveritySearchApplet";}
		}
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceObsSearchApplet";}
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSCompTypeSearchApplet";}
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation";}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity";}
		}
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspection";}
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSInspectionSampleUnit";}
		}
		#endregion
		
		protected override Result SetDefaultValues()
		{
			// The base Result is returned as is, and the Add on the next line runs even if the
			// base setup failed.
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionObservation","ServiceInspObservation");
			return theResult;
		}
	}
}
