using System;

using Welririx.Common;
using Welririx.Common.Reporting;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Dynamics;
using Welririx.Reporting;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceObsSeveritySearchApplet.
	/// </summary>
	public class IWMSServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
		#region "Overrides and Abstracts"
		/// <summary>
		/// Gets the moniker for the collection the applet works with
		/// </summary>
		protected override System.String m_MONIKER
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity"; }
		}
		/// <summary>
		/// Gets the bind key for the moniker
		/// </summary>
		protected override System.String m_BIND
		{
			get { return "IWMSServiceInspectionTypeObSeverity"; }
		}
		#endregion
		
		/// <summary>
		/// performs search and sets the results colleciton
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result PerformSearch()
		{
			Result theResult = Result.Success;
			//fill the collection
			DBOperativeCollection theDbOperatives = new DBOperativeCollection();
			// Limits results to severities whose observation belongs to the inspection type in
			// m_ParentKey.
			theDbOperatives.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// A null, empty or all-blank code adds no code filter, so all severities for the type
			// are returned.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				theDbOperatives.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			// The results from both filters are combined into one where clause by the base search.
			theResult += base.PerformSearchAddingWhereOps(theDbOperatives);
			return theResult;
		}

	}
}
