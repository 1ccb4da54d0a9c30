/*
 * Service-line version of the detail page applet. It names the create-detail applet that the base
 * class opens. SetDefaultValues adds the detail collection class under "DetailLinks" after the
 * base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Context; 


namespace Welririx.AssetManagement.IndWaste
{
	#region Summary
	/// IWSLServiceTypeDetailPageApplet
	#endregion Summary

	public class IWSLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet 
	{
        protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLCreateServiceTypeDetailApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
		#region Rules
        #endregion
	}
}
