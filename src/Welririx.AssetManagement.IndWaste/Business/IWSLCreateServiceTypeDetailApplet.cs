using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWSLCreateServiceTypeDetailApplet.
	/// </summary>

	public class IWSLCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
        #region Accessors
        
        //The resource identifier for this asset must match the name of the corresponding 
        //asset class defined in AMWS.
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeDetail"; } }

        /// <summary>
        /// Full type name of the popup applet. It is a plain string, so the compiler does not check
        /// it against IWSLServiceDetailPopApplet.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceDetailPopApplet"; } }
        #endregion

		#region Helper Functions
        /// <summary>
        /// The base defaults are set up first. The detail component is then added under the
        /// "ServiceInspDetail" key even when the base result is a failure, and that base result is
        /// returned unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        
        #endregion
        #region Rules
        #endregion
	}
}
