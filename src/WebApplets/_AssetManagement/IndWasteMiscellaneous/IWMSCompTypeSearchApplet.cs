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
	/// Summary description for IWMSCompTypeSearchApplet.
	/// </summary>
	public class IWMSCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		#region " overrides and Abstracts"
		/// <summary>
		/// Gets the moniker for the IWMSComponentType
		/// </summary>
		protected override System.String m_MONIKER
		{
			// The base class resolves these moniker strings at run time, so the compiler cannot
			// catch a typo here.
			get { return "Welririx.AssetManagement.IndWaste.IWMSComponentType"; }
		}
		/// <summary>
		/// Gets the bind key for the IWMSComponentType
		/// </summary>
		protected override System.String m_BIND
		{
			// The bind key is the bare type name, without the namespace carried by the moniker
			// above.
			get { return "IWMSComponentType"; }
		}
		/// <summary>
		/// Gets the moniker for the IWMSLinkComponent
		/// </summary>
		protected override System.String m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSLinkComponent"; }
		}
		/// <summary>
		/// Gets the inspection type component moniker
		/// </summary>
		protected override System.String m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeComp"; }
		}
		/// <summary>
		/// This is a property path on the component type, not a moniker.
		/// </summary>
		protected override System.String m_COMPTYPE
		{
			get { return "ComponentType.Code"; }
		}
		#endregion
	}
}
