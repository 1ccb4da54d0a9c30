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
	/// Summary description for IWMSServiceObsSearchApplet.
	/// </summary>
	public class IWMSServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		#region "Overrides and Abstracts"
		/// <summary>
		/// Gets the moniker for the obj coolection filled by this applet
		/// </summary>
		protected override System.String m_MONIKER
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation"; }
		}
		/// <summary>
		/// Gets the bind key for the moniker
		/// </summary>
		protected override System.String m_BIND
		{
			get { return "IWMSServiceInspectionTypeObservation"; }
		}

		#endregion
		
		/// <summary>
		/// performs search and sets the results colleciton
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result PerformSearch()
		{
			// Starts as success so that the += below keeps any failure returned by the base
			// search.
			Result theResult = Result.Success;
			//fill the collection
			DBOperativeCollection theDbOperatives = new DBOperativeCollection();
			// Limits results to observations whose inspection type equals m_ParentKey.
			theDbOperatives.Add(new IDOperativeByCommonID("AssetManagement.IndWaste","IWMSServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));
			// The base class runs the search with this filter added to its own where clause.
			theResult += base.PerformSearchAddingWhereOps(theDbOperatives);
			return theResult;
		}
	}
}
