/*
 * Service-line version of the inspection index info applet. It gives the base class the
 * service-line asset type and the index component class name. SetDefaultValues keeps the base
 * setup and registers the index collection class under "InspIndexes".
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Logging;
using Welririx.UI.Web.Context; 
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWSLServiceInspIndexInfoApplet.
	/// </summary>
	public class IWSLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
        /// <summary>
        /// This is the same AssetTypeID value the inspection-type applet uses, which keeps the
        /// index screen on the same asset type.
        /// </summary>
        protected override int m_AssetType { get { return (int)Welririx.AssetManagement.AssetTypeID.Values.IndWasteServiceLine; } }
        protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeIndex"; } }
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();           
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeIndexCollection", "InspIndexes");
          
            return result;
        }
		#region Rules
        #endregion
	}
}
